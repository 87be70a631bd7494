/*
 * Runs density determination as a weighing mode. A state machine steps from idle through up to
 * three weighings to a summary, and each confirmed weight from OnNewWeight drives it forward. The
 * Start action copies configuration into a GestoscRaport, and the weighing actions store masses in
 * gestoscCalcStruct and in the weighing database. ZapiszIPodsumuj then computes the density for
 * the chosen method, saves a valid report and queues the summary dialog. That dialog optionally
 * prints and then sends Stop, which returns to idle and clears the shared G.RaportGestosci.
 */
using System;
using System.Windows.Forms;
using Pue7.DataBase;
using Pue7.MultiDeviceCommunication;

namespace Pue7;

public class WorkModeGestosc : WorkModeEwidencja
{
	private delegate void InvokeDelegate();

	/// <summary>
	/// Masses W1 to W3 and the computed density and volume of the current run; Start resets it to
	/// default so no values leak from a previous run.
	/// </summary>
	private GestoscCalcStruct gestoscCalcStruct;

	/// <summary>
	/// Set before the Start event is sent, so CanStart, Start, the display text and the calculation
	/// all read the method of the current run.
	/// </summary>
	private EDensityMethod densityMethod;

	/// <summary>
	/// Report of the current run, also published as G.RaportGestosci until Zakoncz clears it.
	/// </summary>
	private GestoscRaport raportGestosci;

	/// <summary>
	/// Sample number typed in CanStart; Start copies it into the report.
	/// </summary>
	private string nrProbki;

	/// <summary>
	/// Starts idle in Postoj; InProcess is true in every other state.
	/// </summary>
	private StateMachine<EStateDensity, EEventDensity> state = new StateMachine<EStateDensity, EEventDensity>(EStateDensity.Postoj);

	/// <summary>
	/// Read by GetFluidDensity at index (temperature − 10) × 10, so the 210 entries cover
	/// temperatures 10.0 to 30.9 in steps of 0.1; e.g. 20.0 gives index 100, which holds 0.99823.
	/// </summary>
	private readonly float[] DENS_WATER = new float[210]
	{
		0.99973f, 0.99972f, 0.99971f, 0.9997f, 0.99969f, 0.99968f, 0.99967f, 0.99966f, 0.99965f, 0.99964f,
		0.99963f, 0.99962f, 0.99961f, 0.9996f, 0.99959f, 0.99958f, 0.99957f, 0.99956f, 0.99955f, 0.99954f,
		0.99953f, 0.99951f, 0.9995f, 0.99949f, 0.99948f, 0.99947f, 0.99946f, 0.99944f, 0.99943f, 0.99942f,
		0.99941f, 0.99939f, 0.99938f, 0.99937f, 0.99935f, 0.99934f, 0.99933f, 0.99931f, 0.9993f, 0.99929f,
		0.99927f, 0.99926f, 0.99924f, 0.99923f, 0.99922f, 0.9992f, 0.99919f, 0.99917f, 0.99916f, 0.99914f,
		0.99913f, 0.99911f, 0.9991f, 0.99908f, 0.99907f, 0.99905f, 0.99904f, 0.99902f, 0.999f, 0.99899f,
		0.99897f, 0.99896f, 0.99894f, 0.99892f, 0.99891f, 0.99889f, 0.99887f, 0.99885f, 0.99884f, 0.99882f,
		0.9988f, 0.99879f, 0.99877f, 0.99875f, 0.99873f, 0.99871f, 0.9987f, 0.99868f, 0.99866f, 0.99864f,
		0.99862f, 0.9986f, 0.99859f, 0.99857f, 0.99855f, 0.99853f, 0.99851f, 0.99849f, 0.99847f, 0.99845f,
		0.99843f, 0.99841f, 0.99839f, 0.99837f, 0.99835f, 0.99833f, 0.99831f, 0.99829f, 0.99827f, 0.99825f,
		0.99823f, 0.99821f, 0.99819f, 0.99817f, 0.99815f, 0.99813f, 0.99811f, 0.99808f, 0.99806f, 0.99804f,
		0.99802f, 0.998f, 0.99798f, 0.99795f, 0.99793f, 0.99791f, 0.99789f, 0.99786f, 0.99784f, 0.99782f,
		0.9978f, 0.99777f, 0.99775f, 0.99773f, 0.99771f, 0.99768f, 0.99766f, 0.99764f, 0.99761f, 0.99759f,
		0.99756f, 0.99754f, 0.99752f, 0.99749f, 0.99747f, 0.99744f, 0.99742f, 0.9974f, 0.99737f, 0.99735f,
		0.99732f, 0.9973f, 0.99727f, 0.99725f, 0.99722f, 0.9972f, 0.99717f, 0.99715f, 0.99712f, 0.9971f,
		0.99707f, 0.99704f, 0.99702f, 0.99699f, 0.99697f, 0.99694f, 0.99691f, 0.99689f, 0.99686f, 0.99684f,
		0.99681f, 0.99678f, 0.99676f, 0.99673f, 0.9967f, 0.99668f, 0.99665f, 0.99662f, 0.99659f, 0.99657f,
		0.99654f, 0.99651f, 0.99648f, 0.99646f, 0.99643f, 0.9964f, 0.99637f, 0.99634f, 0.99632f, 0.99629f,
		0.99626f, 0.99623f, 0.9962f, 0.99617f, 0.99614f, 0.99612f, 0.99609f, 0.99606f, 0.99603f, 0.996f,
		0.99597f, 0.99594f, 0.99591f, 0.99588f, 0.99585f, 0.99582f, 0.99579f, 0.99576f, 0.99573f, 0.9957f,
		0.99567f, 0.99564f, 0.99561f, 0.99558f, 0.99555f, 0.99552f, 0.99549f, 0.99546f, 0.99543f, 0.9954f
	};

	/// <summary>
	/// Same indexing as DENS_WATER, used when the configured fluid is ALCOHOL.
	/// </summary>
	private readonly float[] DENS_ALCOHOL = new float[210]
	{
		0.79784f, 0.79775f, 0.79767f, 0.79758f, 0.7975f, 0.79741f, 0.79733f, 0.79725f, 0.79716f, 0.79708f,
		0.79699f, 0.79691f, 0.79682f, 0.79674f, 0.79665f, 0.79657f, 0.79648f, 0.7964f, 0.79631f, 0.79623f,
		0.79614f, 0.79606f, 0.79598f, 0.79589f, 0.79581f, 0.79572f, 0.79564f, 0.79555f, 0.79547f, 0.79538f,
		0.7953f, 0.79521f, 0.79513f, 0.79504f, 0.79496f, 0.79487f, 0.79479f, 0.7947f, 0.79462f, 0.79453f,
		0.79445f, 0.79436f, 0.79428f, 0.79419f, 0.79411f, 0.79402f, 0.79394f, 0.79385f, 0.79377f, 0.79368f,
		0.7936f, 0.79352f, 0.79343f, 0.79335f, 0.79326f, 0.79318f, 0.79309f, 0.79301f, 0.79292f, 0.79284f,
		0.79275f, 0.79267f, 0.79258f, 0.7925f, 0.79241f, 0.79232f, 0.79224f, 0.79215f, 0.79207f, 0.79198f,
		0.7919f, 0.79181f, 0.79173f, 0.79164f, 0.79156f, 0.79147f, 0.79139f, 0.7913f, 0.79122f, 0.79113f,
		0.79105f, 0.79096f, 0.79088f, 0.79079f, 0.79071f, 0.79062f, 0.79054f, 0.79045f, 0.79037f, 0.79028f,
		0.7902f, 0.79011f, 0.79002f, 0.78994f, 0.78985f, 0.78977f, 0.78968f, 0.7896f, 0.78951f, 0.78943f,
		0.78934f, 0.78926f, 0.78917f, 0.78909f, 0.789f, 0.78892f, 0.78883f, 0.78874f, 0.78866f, 0.78857f,
		0.78849f, 0.7884f, 0.78832f, 0.78823f, 0.78815f, 0.78806f, 0.78797f, 0.78789f, 0.7878f, 0.78772f,
		0.78763f, 0.78755f, 0.78746f, 0.78738f, 0.78729f, 0.7872f, 0.78712f, 0.78703f, 0.78695f, 0.78686f,
		0.78678f, 0.78669f, 0.7866f, 0.78652f, 0.78643f, 0.78635f, 0.78626f, 0.78618f, 0.78609f, 0.786f,
		0.78592f, 0.78583f, 0.78575f, 0.78566f, 0.78558f, 0.78549f, 0.7854f, 0.78532f, 0.78523f, 0.78515f,
		0.78506f, 0.78497f, 0.78489f, 0.7848f, 0.78472f, 0.78463f, 0.78454f, 0.78446f, 0.78437f, 0.78429f,
		0.7842f, 0.78411f, 0.78403f, 0.78394f, 0.78386f, 0.78377f, 0.78368f, 0.7836f, 0.78351f, 0.78343f,
		0.78334f, 0.78325f, 0.78317f, 0.78308f, 0.78299f, 0.78291f, 0.78282f, 0.78274f, 0.78265f, 0.78256f,
		0.78248f, 0.78239f, 0.7823f, 0.78222f, 0.78213f, 0.78205f, 0.78196f, 0.78187f, 0.78179f, 0.7817f,
		0.78161f, 0.78153f, 0.78144f, 0.78136f, 0.78127f, 0.78118f, 0.7811f, 0.78101f, 0.78092f, 0.78084f,
		0.78075f, 0.78066f, 0.78058f, 0.78049f, 0.7804f, 0.78032f, 0.78023f, 0.78014f, 0.78006f, 0.77997f
	};

	public override bool InProcess => state.State != EStateDensity.Postoj;

	public WorkModeGestosc(FormBase form)
		: base(form, Etxt.modGestosc)
	{
		// Each start action is ignored while a run is in progress. It sets densityMethod first and
		// then sends Start, so the CanStart guard and Start action of the Postoj transition see
		// the new method.
		AddAction(EAction.GestoscSolid, delegate
		{
			if (!InProcess)
			{
				densityMethod = EDensityMethod.SOLID;
				state.HandleEvent(EEventDensity.Start);
			}
		});
		AddAction(EAction.GestoscPiknometr, delegate
		{
			if (!InProcess)
			{
				densityMethod = EDensityMethod.PIKNOMETR;
				state.HandleEvent(EEventDensity.Start);
			}
		});
		AddAction(EAction.GestoscSolidPorous, delegate
		{
			if (!InProcess)
			{
				densityMethod = EDensityMethod.SOLID_POROUS;
				state.HandleEvent(EEventDensity.Start);
			}
		});
		AddAction(EAction.GestoscFluid, delegate
		{
			if (!InProcess)
			{
				densityMethod = EDensityMethod.FLUID;
				state.HandleEvent(EEventDensity.Start);
			}
		});
		// Air density goes through WyznaczGestoscPowietrza, which first checks the active
		// platform's readability.
		AddAction(EAction.GestoscAir, delegate
		{
			if (!InProcess)
			{
				WyznaczGestoscPowietrza();
			}
		});
		AddAction(EAction.Stop, delegate
		{
			state.HandleEvent(EEventDensity.Stop);
		});
		// Start needs CanStart to pass, and each DodajWazenie stores the next mass. PominWazenie1
		// skips the first weighing for a pycnometer of known mass. DodajWazenie2 fires
		// PominWazenie3 for every method but SOLID_POROUS, so only that method takes a third
		// weighing.
		state.AddTransition(EStateDensity.Postoj, EStateDensity.Wazenie1, EEventDensity.Start, CanStart, Start);
		state.AddTransition(EStateDensity.Wazenie1, EStateDensity.Wazenie2, EEventDensity.DodajWazenie, null, DodajWazenie1);
		state.AddTransition(EStateDensity.Wazenie1, EStateDensity.Wazenie2, EEventDensity.PominWazenie1, null, null);
		state.AddTransition(EStateDensity.Wazenie2, EStateDensity.Wazenie3, EEventDensity.DodajWazenie, null, DodajWazenie2);
		// Both routes into Podsumowanie run ZapiszIPodsumuj once: directly when the third weighing
		// is skipped, or through DodajWazenie3.
		state.AddTransition(EStateDensity.Wazenie3, EStateDensity.Podsumowanie, EEventDensity.PominWazenie3, null, ZapiszIPodsumuj);
		state.AddTransition(EStateDensity.Wazenie3, EStateDensity.Podsumowanie, EEventDensity.DodajWazenie, null, DodajWazenie3);
		state.AddTransition(EStateDensity.Podsumowanie, EStateDensity.Postoj, EEventDensity.Stop, null, Zakoncz);
		// The source is the three weighing states combined with |. The CzyPrzerwac guard lets the
		// operator refuse the abort, and Zakoncz clears the shared report.
		state.AddTransition(EStateDensity.Wazenie1 | EStateDensity.Wazenie2 | EStateDensity.Wazenie3, EStateDensity.Postoj, EEventDensity.Stop, CzyPrzerwac, Zakoncz);
	}

	public override StdCatalog PrepareLocalParameters()
	{
		return Parameters.CreateParametersGestosc();
	}

	/// <summary>
	/// The index is ignored; every submode reports the state of the single density run.
	/// </summary>
	public override bool SubModInProcess(int smIdx)
	{
		return InProcess;
	}

	public override EAction GetAction(EActionSource source)
	{
		return base.GetAction(source);
	}

	/// <summary>
	/// On a platform whose readability is not fine enough, this shows a timed message instead of
	/// starting.
	/// </summary>
	public void WyznaczGestoscPowietrza()
	{
		if (CheckIfAirDensityAvailable())
		{
			densityMethod = EDensityMethod.AIR;
			state.HandleEvent(EEventDensity.Start);
		}
		else
		{
			Pue7MessageBox.Show(Etxt.msgFunkcjaNiedostepnaWTejKonfiguracji, 3000);
		}
	}

	/// <summary>
	/// Side 1 gets the instruction for the current state and method, the masses already taken, and
	/// then pattern 1 of WzorzecWyswietlaniaGestosc. Sides 0 and 2 get patterns 0 and 2, formatted
	/// by Var.Format.
	/// </summary>
	protected override void UpdateTextData()
	{
		System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder(256);
		switch (state.State)
		{
		case EStateDensity.Postoj:
			stringBuilder.Append(Txt.Get(Etxt.msgRozpocznijWyznaczanieGestosci));
			stringBuilder.Append("\r\n");
			break;
		case EStateDensity.Wazenie1:
			switch (densityMethod)
			{
			case EDensityMethod.SOLID:
			case EDensityMethod.SOLID_POROUS:
				stringBuilder.Append(Txt.Get(Etxt.msgWazenieWPowietrzu));
				stringBuilder.Append(". ");
				stringBuilder.Append(Txt.Get(Etxt.msgUmiescObiekt));
				stringBuilder.Append(".\r\n");
				break;
			case EDensityMethod.FLUID:
				stringBuilder.Append(Txt.Get(Etxt.msgWazenieWPowietrzu));
				stringBuilder.Append(". ");
				stringBuilder.Append(Txt.Get(Etxt.msgUmiescNurnik));
				stringBuilder.Append(".\r\n");
				break;
			case EDensityMethod.AIR:
				stringBuilder.Append(Txt.Get(Etxt.msgUmiescWzorzecSt));
				stringBuilder.Append("\r\n");
				break;
			case EDensityMethod.PIKNOMETR:
				stringBuilder.Append(Txt.Get(Etxt.msgUmiescPustyPiknometr));
				stringBuilder.Append("\r\n");
				break;
			}
			// While the first mass is not yet stored, only a Var.Format pattern labelled W1
			// follows the instruction.
			stringBuilder.Append(Var.Format("W1: {6}{10}\r\n"));
			break;
		case EStateDensity.Wazenie2:
			switch (densityMethod)
			{
			case EDensityMethod.SOLID:
				stringBuilder.Append(Txt.Get(Etxt.msgWazenieWCieczyWzorcowej));
				stringBuilder.Append(". ");
				stringBuilder.Append(Txt.Get(Etxt.msgUmiescObiekt));
				break;
			case EDensityMethod.FLUID:
				stringBuilder.Append(Txt.Get(Etxt.msgWazenieWCieczyWzorcowej));
				stringBuilder.Append(". ");
				stringBuilder.Append(Txt.Get(Etxt.msgUmiescObiekt));
				break;
			case EDensityMethod.AIR:
				stringBuilder.Append(Txt.Get(Etxt.msgUmiescWzorzecAl));
				break;
			case EDensityMethod.PIKNOMETR:
				stringBuilder.Append(Txt.Get(Etxt.msgUmiescPiknometrZCiecza));
				break;
			case EDensityMethod.SOLID_POROUS:
				stringBuilder.Append(Txt.Get(Etxt.msgNasaczProbkeOlejem));
				break;
			}
			stringBuilder.Append("\r\n");
			// When the stored pycnometer mass is used, W1 was never weighed, so that mass is shown
			// as P instead of the empty W1.
			if (densityMethod == EDensityMethod.PIKNOMETR && Config.Gestosc.MasaPiknometru != 0.0)
			{
				stringBuilder.Append("P: ");
				stringBuilder.Append(Config.Gestosc.MasaPiknometru.ToString("0.#####"));
				stringBuilder.Append("g");
			}
			else
			{
				stringBuilder.Append("W1: ");
				stringBuilder.Append(gestoscCalcStruct.W1.NetAct);
				stringBuilder.Append(UnitManager.GetUnitAsString(gestoscCalcStruct.W1.NetAct.Unit));
			}
			stringBuilder.Append(Var.Format("  W2: {6}{10}\r\n"));
			break;
		case EStateDensity.Wazenie3:
			// Only SOLID_POROUS waits in Wazenie3; other methods pass straight through to the
			// summary, so they add only a line break here.
			if (densityMethod == EDensityMethod.SOLID_POROUS)
			{
				stringBuilder.Append(Txt.Get(Etxt.msgWazenieWCieczyWzorcowej));
				stringBuilder.Append(". ");
				stringBuilder.Append(Txt.Get(Etxt.msgUmiescObiekt));
			}
			stringBuilder.Append("\r\n");
			if (densityMethod == EDensityMethod.SOLID_POROUS)
			{
				stringBuilder.Append("W1: ");
				stringBuilder.Append(gestoscCalcStruct.W1.NetAct);
				stringBuilder.Append(UnitManager.GetUnitAsString(gestoscCalcStruct.W1.NetAct.Unit));
				stringBuilder.Append("  W2: ");
				stringBuilder.Append(gestoscCalcStruct.W2.NetAct);
				stringBuilder.Append(UnitManager.GetUnitAsString(gestoscCalcStruct.W2.NetAct.Unit));
				stringBuilder.Append(Var.Format("  W3: {6}{10}\r\n"));
			}
			break;
		// The summary shows the stored masses, with W3 only for the porous method that took it.
		case EStateDensity.Podsumowanie:
			stringBuilder.Append("\r\n");
			stringBuilder.Append("W1: ");
			stringBuilder.Append(gestoscCalcStruct.W1.NetAct);
			stringBuilder.Append(UnitManager.GetUnitAsString(gestoscCalcStruct.W1.NetAct.Unit));
			stringBuilder.Append("  W2: ");
			stringBuilder.Append(gestoscCalcStruct.W2.NetAct);
			stringBuilder.Append(UnitManager.GetUnitAsString(gestoscCalcStruct.W2.NetAct.Unit));
			if (densityMethod == EDensityMethod.SOLID_POROUS)
			{
				stringBuilder.Append("  W3: ");
				stringBuilder.Append(gestoscCalcStruct.W3.NetAct);
				stringBuilder.Append(UnitManager.GetUnitAsString(gestoscCalcStruct.W3.NetAct.Unit));
			}
			break;
		}
		stringBuilder.Append(Var.Format(Config.Display.WzorzecWyswietlaniaGestosc[1]));
		form.UpdateTextDataSides(stringBuilder.ToString(), 1);
		form.UpdateTextDataSides(Var.Format(Config.Display.WzorzecWyswietlaniaGestosc[0]), 0);
		form.UpdateTextDataSides(Var.Format(Config.Display.WzorzecWyswietlaniaGestosc[2]), 2);
		FormBase.Instance.RefreshLabels();
	}

	/// <summary>
	/// Guard for the Start transition. With E2rEnabled set it requires a logged-in operator and a
	/// selected product, and it always requires the Oper permission. If configured, it asks for a
	/// sample number, and cancelling that dialog keeps the mode idle.
	/// </summary>
	private bool CanStart()
	{
		if (Config.Pc.E2rEnabled != 0)
		{
			if (G.Oper == null)
			{
				Pue7MessageBox.ShowSingle(Etxt.msgOperatorNiezalogowany, 3000);
				return false;
			}
			if (G.Towar == null)
			{
				Pue7MessageBox.ShowSingle(Etxt.msgNieWybranoTowaru, 3000);
				return false;
			}
		}
		if (!G.CheckPermission(EPermission.Oper))
		{
			Pue7MessageBox.ShowSingle(Etxt.msgBrakUprawnien, 3000);
			return false;
		}
		// Cleared on every start, so a sample number from a previous run is not reused when the
		// prompt is off.
		nrProbki = string.Empty;
		if (Config.Gestosc.PytajONrProbki == ENoYes.Yes && FormEdit.EditText(Etxt.uniwNrProbki, ref nrProbki, true, 16, false) != DialogResult.OK)
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// Every confirmed weight, whatever the print flag, becomes a DodajWazenie event; no such
	/// transition is registered from Postoj or Podsumowanie.
	/// </summary>
	protected override void OnNewWeight(bool print)
	{
		state.HandleEvent(EEventDensity.DodajWazenie);
	}

	/// <summary>
	/// Action of the Postoj to Wazenie1 transition. It resets the masses and records in a new
	/// report the method, start time, fluid and its density at the configured temperature,
	/// reference data, plunger and pycnometer data, and unit.
	/// </summary>
	private void Start()
	{
		gestoscCalcStruct = default(GestoscCalcStruct);
		raportGestosci = new GestoscRaport();
		raportGestosci.nrProbki.Text = nrProbki;
		raportGestosci.densityMethod = densityMethod;
		raportGestosci.TimeStart = DateTime.Now;
		raportGestosci.fluid = Config.Gestosc.fluid;
		raportGestosci.gestosCieczy = GetFluidDensity();
		raportGestosci.idOper = G.Wazenie.idOper;
		raportGestosci.idTowar = G.Wazenie.idTowar;
		raportGestosci.gestoscWzorcaAl = Config.Gestosc.GestoscWzorcaAlu;
		raportGestosci.gestoscWzorcaSt = Config.Gestosc.GestoscWzorcaSt;
		raportGestosci.masaWzorcaAl = Config.Gestosc.MasaWzorcaAlu;
		raportGestosci.masaWzorcaSt = Config.Gestosc.MasaWzorcaSt;
		raportGestosci.objetoscNurnika = Config.Gestosc.objetoscNurnika;
		raportGestosci.temperature = Config.Gestosc.temperature;
		raportGestosci.objetoscPikno = Config.Gestosc.ObjetoscPiknometru;
		raportGestosci.masaPikno = Config.Gestosc.MasaPiknometru;
		raportGestosci.unit = Config.Gestosc.unit;
		G.RaportGestosci = raportGestosci;
		// A pycnometer with a stored empty mass needs no first weighing: PominWazenie1 moves to
		// Wazenie2, and W1 stays at its default.
		if (densityMethod == EDensityMethod.PIKNOMETR && Config.Gestosc.MasaPiknometru != 0.0)
		{
			state.HandleEvent(EEventDensity.PominWazenie1);
		}
	}

	/// <summary>
	/// Stores the first mass, saves the weighing and its statistics, and links its id to the
	/// report. For a pycnometer, the weighed net grams replace the configured empty mass in the
	/// report.
	/// </summary>
	private void DodajWazenie1()
	{
		gestoscCalcStruct.W1 = G.Wazenie.Mass;
		G.dbWazenia.Add(G.Wazenie);
		AddToStatistics();
		raportGestosci.id_wazenie1 = G.Wazenie.id;
		if (densityMethod == EDensityMethod.PIKNOMETR)
		{
			raportGestosci.masaPikno = G.Wazenie.Mass.NettoGram;
		}
	}

	/// <summary>
	/// Except for SOLID_POROUS this is the last weighing, and PominWazenie3 moves on to the summary
	/// and the calculation.
	/// </summary>
	private void DodajWazenie2()
	{
		gestoscCalcStruct.W2 = G.Wazenie.Mass;
		G.dbWazenia.Add(G.Wazenie);
		AddToStatistics();
		raportGestosci.id_wazenie2 = G.Wazenie.id;
		if (densityMethod != EDensityMethod.SOLID_POROUS)
		{
			state.HandleEvent(EEventDensity.PominWazenie3);
		}
	}

	/// <summary>
	/// Third mass, porous method only; the calculation follows straight away.
	/// </summary>
	private void DodajWazenie3()
	{
		gestoscCalcStruct.W3 = G.Wazenie.Mass;
		G.dbWazenia.Add(G.Wazenie);
		AddToStatistics();
		raportGestosci.id_wazenie3 = G.Wazenie.id;
		ZapiszIPodsumuj();
	}

	/// <summary>
	/// Computes the density for densityMethod from net gram masses and scales it to the configured
	/// unit. It stamps the end time and flushes the weighings, then stores the report only if the
	/// result is finite and non-negative. Finally it queues the summary on the form's thread.
	/// </summary>
	private void ZapiszIPodsumuj()
	{
		double massDifference = 0.0;
		if (densityMethod == EDensityMethod.PIKNOMETR)
		{
			// Pycnometer liquid mass is the filled mass minus the stored empty mass, or minus the
			// first weighing when no mass is stored; e.g. 80 g − 30 g = 50 g.
			massDifference = ((!(Config.Gestosc.MasaPiknometru == 0.0)) ? (gestoscCalcStruct.W2.NettoGram - Config.Gestosc.MasaPiknometru) : (gestoscCalcStruct.W2.NettoGram - gestoscCalcStruct.W1.NettoGram));
		}
		else
		{
			// For the other methods it is the air weighing minus the immersed weighing, i.e. the
			// buoyancy in grams; equal weighings give zero and an infinite or NaN density.
			massDifference = gestoscCalcStruct.W1.NettoGram - gestoscCalcStruct.W2.NettoGram;
		}
		switch (densityMethod)
		{
		case EDensityMethod.SOLID:
			// Example: W1 = 10 g and W2 = 6 g in water at 20.0 (0.99823) give density 10 / 4 ×
			// 0.99823 ≈ 2.4956 and volume 4 / 0.99823 ≈ 4.007.
			gestoscCalcStruct.gestosc = gestoscCalcStruct.W1.NettoGram / massDifference * GetFluidDensity();
			gestoscCalcStruct.objetosc = (float)(massDifference / GetFluidDensity());
			break;
		case EDensityMethod.FLUID:
			// Buoyancy divided by the configured plunger volume; e.g. (20 g − 10 g) / 10 gives
			// 1.0.
			gestoscCalcStruct.gestosc = massDifference / Config.Gestosc.objetoscNurnika;
			break;
		case EDensityMethod.AIR:
		{
			// Each reference mass is scaled by referenceFactor / (1 − 0.0012 / its density). The
			// density then follows from W1, weighed after the steel prompt, and W2, weighed after
			// the aluminium prompt, each multiplied by one of those masses; equal terms in the
			// denominator give an infinite or NaN result.
			double referenceFactor = 0.99985;
			double steelMass = Config.Gestosc.MasaWzorcaSt * (referenceFactor / (1.0 - 0.0012 / Config.Gestosc.GestoscWzorcaSt));
			double aluMass = Config.Gestosc.MasaWzorcaAlu * (referenceFactor / (1.0 - 0.0012 / Config.Gestosc.GestoscWzorcaAlu));
			gestoscCalcStruct.gestosc = (aluMass * gestoscCalcStruct.W1.NettoGram - steelMass * gestoscCalcStruct.W2.NettoGram) / (aluMass * gestoscCalcStruct.W1.NettoGram / Config.Gestosc.GestoscWzorcaAlu - steelMass * gestoscCalcStruct.W2.NettoGram / Config.Gestosc.GestoscWzorcaSt);
			break;
		}
		case EDensityMethod.PIKNOMETR:
			// Liquid mass over the configured volume; e.g. 50 g over 50 gives 1.0.
			gestoscCalcStruct.gestosc = massDifference / Config.Gestosc.ObjetoscPiknometru;
			break;
		case EDensityMethod.SOLID_POROUS:
			// Dry mass W1 times fluid density, divided by soaked mass W2 minus immersed mass W3;
			// e.g. 10 × 0.99823 / (10.5 − 6.5) ≈ 2.4956. Volume stays zero for this and every
			// method except SOLID.
			gestoscCalcStruct.gestosc = gestoscCalcStruct.W1.NettoGram * (double)GetFluidDensity() / (gestoscCalcStruct.W2.NettoGram - gestoscCalcStruct.W3.NettoGram);
			break;
		}
		// Any unit setting other than zero multiplies by 1000, so 2.4956 becomes 2495.6.
		if (Config.Gestosc.unit != 0)
		{
			gestoscCalcStruct.gestosc *= 1000.0;
		}
		raportGestosci.gestosc = gestoscCalcStruct.gestosc;
		raportGestosci.objetosc = gestoscCalcStruct.objetosc;
		raportGestosci.TimeStop = DateTime.Now;
		// The weighings were already added during the run, and an invalid result keeps them but
		// saves no report.
		G.dbWazenia.Flush();
		if (CheckIfDensityValueIsProper())
		{
			G.dbGestosci.Add(raportGestosci);
		}
		// BeginInvoke queues the dialog on the form's thread, so the transition into Podsumowanie
		// finishes before the summary and its Stop run.
		form.BeginInvoke(new InvokeDelegate(WyswietlPodsumowanie));
	}

	/// <summary>
	/// OTHER uses the configured density and ignores the temperature, and an unlisted fluid value
	/// gives 0.
	/// </summary>
	private float GetFluidDensity()
	{
		float result = 0f;
		// The index is clamped to 0 to 209, so 5.0 gives −50, clamped to 0, and 35.0 gives 250,
		// clamped to 209; temperatures outside the table use its first or last entry.
		int tableIndex = (int)Math.Round((double)((Config.Gestosc.temperature - 10f) * 10f), 0);
		if (tableIndex < 0)
		{
			tableIndex = 0;
		}
		else if (tableIndex > 209)
		{
			tableIndex = 209;
		}
		switch (Config.Gestosc.fluid)
		{
		case EFluid.WATER:
			result = DENS_WATER[tableIndex];
			break;
		case EFluid.ALCOHOL:
			result = DENS_ALCOHOL[tableIndex];
			break;
		case EFluid.OTHER:
			result = Config.Gestosc.gestoscCieczy;
			break;
		}
		return result;
	}

	/// <summary>
	/// Checked both before saving the report and in the summary, so a report that was not saved is
	/// also never offered for printing.
	/// </summary>
	private bool CheckIfDensityValueIsProper()
	{
		if (double.IsNaN(gestoscCalcStruct.gestosc) || double.IsInfinity(gestoscCalcStruct.gestosc) || gestoscCalcStruct.gestosc < 0.0)
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// Shows the result, with the volume for SOLID, and offers printing; an invalid result shows an
	/// error with only an OK button. Report texts for all three printers are rendered before the
	/// dialog opens.
	/// </summary>
	private void WyswietlPodsumowanie()
	{
		System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder(256);
		bool densityProper = CheckIfDensityValueIsProper();
		if (!densityProper)
		{
			stringBuilder.Append(Txt.Get(Etxt.msgBladOperacji));
		}
		else
		{
			stringBuilder.Append("\r\n");
			stringBuilder.Append(Txt.Get(Etxt.modGestosc));
			stringBuilder.Append(": ");
			stringBuilder.Append(gestoscCalcStruct.gestosc.ToString("0.#####"));
			stringBuilder.Append(" ");
			stringBuilder.Append(Pue7Util.GetEnumNameText(G.RaportGestosci.unit.GetType(), G.RaportGestosci.unit));
			if (densityMethod == EDensityMethod.SOLID)
			{
				stringBuilder.Append("\r\n");
				stringBuilder.Append(Txt.Get(Etxt.uniwObjetosc));
				stringBuilder.Append(": ");
				stringBuilder.Append(gestoscCalcStruct.objetosc.ToString("0.#####"));
				stringBuilder.Append(" cm³");
			}
			stringBuilder.Append("\r\n\r\n");
			stringBuilder.Append(Txt.Get(Etxt.msgCzyWydrukowacRaport));
		}
		string[] rawText = new string[3]
		{
			raportGestosci.PerformPrint(createHtml: false, Config.Printer[0]),
			raportGestosci.PerformPrint(createHtml: false, Config.Printer[1]),
			raportGestosci.PerformPrint(createHtml: false, Config.Printer[2])
		};
		MessageBoxButtons buttons = densityProper ? MessageBoxButtons.OKCancel : MessageBoxButtons.OK;
		Pue7MessageBox pue7MessageBox = Pue7MessageBox.Create("", stringBuilder.ToString(), buttons, 0);
		if (pue7MessageBox.ShowDialog() == DialogResult.OK && densityProper)
		{
			for (int i = 0; i < 3; i++)
			{
				// Byte i of IndexDrukarki selects printer i when it equals 1; e.g. 0x000101 prints
				// on printers 0 and 1.
				if ((raportGestosci.IndexDrukarki >> i * 8 & 0xFF) == 1)
				{
					Printer.Print(rawText[i], i);
				}
			}
		}
		pue7MessageBox.Dispose();
		// Stop from Podsumowanie has no guard, so the run ends once the dialog closes.
		state.HandleEvent(EEventDensity.Stop);
	}

	/// <summary>
	/// Guard for Stop during weighing: only an OK answer aborts the run.
	/// </summary>
	private bool CzyPrzerwac()
	{
		return Pue7MessageBox.Show(Etxt.askCzyPrzerwacProces, MessageBoxButtons.OKCancel) == DialogResult.OK;
	}

	/// <summary>
	/// Runs on both abort and normal end; weighings already added to the database stay.
	/// </summary>
	private void Zakoncz()
	{
		G.RaportGestosci = null;
	}

	/// <summary>
	/// Air density is available only when the active platform's first division, converted from its
	/// calibration unit to grams, is below 0.000101 g. Any exception while reading the platform
	/// counts as unavailable.
	/// </summary>
	public static bool CheckIfAirDensityAvailable()
	{
		try
		{
			double multiply = UnitManager.GetMultiply(MassDisplay.ActivePlatformGlobal.CalibrUnit, Unit.g);
			return (double)MassDisplay.ActivePlatformGlobal.Div1Double * multiply < 0.000101;
		}
		catch
		{
			return false;
		}
	}
}
