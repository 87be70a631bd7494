/*
 * Declares the shared enumerations that the rest of the program switches on, plus one small
 * interface for setting values by name. Most enums are byte-backed and use implicit numbering, so
 * a member's numeric value depends on its position. Inserting or reordering members shifts the
 * value of every later member.
 */
using System;
using System.Windows.Forms;
using InTheHand.Net.Bluetooth;
using Microsoft.Win32;

namespace VELLEFEN
{
	/// <summary>
	/// The numbering differs from ESizeWithAuto: here Mala is 0, but there Mala is 1 because Auto
	/// comes first, so casting one enum directly to the other does not keep the size.
	/// </summary>
	public enum EControlSize : byte
	{
		Mala,
		Srednia,
		Duza
	}

	/// <summary>
	/// Values are written out explicitly, so None stays 0 and the tile kinds stay 1 to 4 even if
	/// members are reordered.
	/// </summary>
	public enum ETileType : byte
	{
		None = 0,
		TileAverage = 1,
		TileErrorT1 = 2,
		TileError2T1 = 3,
		TileQn = 4
	}

	public enum ELiczbaPlatform : byte
	{
		/// <summary>
		/// D_1 has value 0, so the numeric value is always one less than the digit in the name.
		/// </summary>
		D_1,
		D_2,
		D_3,
		D_4
	}

	/// <summary>
	/// There are 86 members numbered 0 to 85, which fits the byte backing. New actions appended at
	/// the end keep existing values stable.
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
		ActionSetKontrola4
	}

	/// <summary>
	/// EnumCount is last, so its value equals the number of real sources (42) and can size
	/// per-source arrays.
	/// </summary>
	public enum EActionSource : int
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
		/// HardButtonF4 to F7 follow Input24 (values 38 to 41) and are not contiguous with F1 to F3
		/// (0 to 2), so button ranges can't be computed from F1.
		/// </summary>
		HardButtonF4,
		HardButtonF5,
		HardButtonF6,
		HardButtonF7,

		EnumCount
	}

	public enum EWidth : byte
	{
		Half,
		Full
	}

	public enum ESizeWithAuto : byte
	{
		Auto,
		Mala,
		Srednia,
		Duza
	}

	public enum EMassDispOrientation : byte
	{
		Horizontal,
		Vertical,
		HorizontalCombo,
		VerticalCombo
	}

	public enum EBarCodeReaderWybor : byte
	{
		None,
		Nazwa,
		Kod,
		KodEAN
	}

	public enum EBarCodeReaderPorts : byte
	{
		None,
		Com1,
		Com2,
		RS485
	}

	public enum ETrybWyboru : int
	{
		Standard,
		ByCode,
		ByName,
		ByCard
	}

	public enum ETrybWyswietlacza : byte
	{
		Netto,
		Brutto
	}

	public enum EGraphType : byte
	{
		Linear,
		Bars
	}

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
		/// <summary>
		/// Unlike ETileType and EAction, None here is the last member (value 9), not 0, so a
		/// default-initialised field holds BelkaStatusu.
		/// </summary>
		None
	}

	public interface IRemoteConfig
	{
		bool SetValueByVarName(string[] var, int pos, string value);
	}
}
