/*
 * Implements a piece-counting work mode on top of WorkModeEwidencja. A per-piece mass,
 * ZENDELIO.LiczenieSztuk.MasaSztuki, comes from one of three places: manual entry, a sample with a
 * known count, or the selected article. After each change, every platform gets the pcs user unit
 * with factor 1/MasaSztuki. Sampling uses stable readings rounded by GetStabRoundedForPCS and
 * rejects samples that are too light. With automatic correction on, each CalculateNewWeight queues
 * KorygujMaseWzorca, which may refine MasaSztuki until Enter ends that phase. nieZapisujWazen
 * stays true during sampling and correction.
 */
using System;
using System.Windows.Forms;
using Pue7.MultiDeviceCommunication;
using Pue7.DataBase;

namespace Pue7
{
	public class WorkModeLiczenieSztuk : WorkModeEwidencja
	{
		private const double KOREKTA_MIN_LICZBA_DZIALEK = 3;
		/// <summary>
		/// True after an accepted sample when Config AutoKorekta is Yes. While set, every new
		/// weight queues KorygujMaseWzorca and UpdateTextData shows the correction info. It is
		/// cleared by Enter.
		/// </summary>
		private bool KorektaDokladnosci;
		/// <summary>
		/// Piece count the current MasaSztuki was derived from. It starts at the sample count,
		/// rises to each accepted corrected count, and bounds the next correction window (count, 2
		/// × count].
		/// </summary>
		private int LicznoscWzorcaKorekta;
		/// <summary>
		/// Created once here so that CalculateNewWeight reuses the same delegate for BeginInvoke on
		/// every measurement.
		/// </summary>
		private System.Threading.ThreadStart KorygujMaseWzorcaDelegate;

		public WorkModeLiczenieSztuk(FormBase form)
			: base(form, Etxt.modLiczenieSztuk)
		{
			KorygujMaseWzorcaDelegate = new System.Threading.ThreadStart(KorygujMaseWzorca);
			// Applies the stored per-piece mass as soon as the mode starts.
			SetUserUnitForAllPlatforms((Unit)Unit.pcs, 1 / ZENDELIO.LiczenieSztuk.MasaSztuki, 0);
			MassDisplay.AllowGlobalUnitChanging = false;

			AddAction(EAction.ActionLiczSztukPodajWzorzec, PodajWzorzec);
			AddAction(EAction.ActionLiczSztukWyznaczWzorzec, WyliczWzorzec);
			AddAction(EAction.ActionLiczSztukPrzypiszWzorzec, PrzypiszWzorzecDoTowaru);

			// While the correction phase is active, Enter only ends it and clears nieZapisujWazen,
			// so that first press does not print.
			AddAction(EAction.ActionEnter, () =>
			{
				if (KorektaDokladnosci)
				{
					KorektaDokladnosci = false;
					nieZapisujWazen = false;
				}
				else
				{
					ActionPrint();
				}
			});

			// Actions 101 to 104 sample with the fixed counts 5, 10, 20 and 50 instead of asking
			// for a count.
			AddAction((EAction)101, () => WyliczWzorzec(5));
			AddAction((EAction)102, () => WyliczWzorzec(10));
			AddAction((EAction)103, () => WyliczWzorzec(20));
			AddAction((EAction)104, () => WyliczWzorzec(50));
		}

		public override EAction GetAction(EActionSource source)
		{
			return base.GetAction(source);
		}

		public override StdCatalog PrepareLocalParameters()
		{
			return Parameters.PrepareLiczenieSztukParameters();
		}

		private void PodajWzorzec()
		{
			if (!G.CheckPermission(EPermission.Oper))
			{
				Pue7MessageBox.ShowSingle(Etxt.msgBrakUprawnien, 3000);
				return;
			}

			Pue7Device platform = Pue7Device.Instance;
			Unit calUnit = platform[0].CalibrUnit;
			// The lower limit is a tenth of platform 0's Div1, the same per-piece minimum that
			// sampling enforces; the upper limit is the platform range, in platform 0's
			// calibration unit.
			double min = platform[0].Div1Double / 10;
			if (FormEdit.EditDouble(Txt.Get(Etxt.uniwMasaWzorca) + " [" + calUnit + ']', ref ZENDELIO.LiczenieSztuk.MasaSztuki, EViewFormat.Default, min, platform[0].Range) == DialogResult.OK)
			{
				SetUserUnitForAllPlatforms((Unit)Unit.pcs, 1 / ZENDELIO.LiczenieSztuk.MasaSztuki, 0);
			}
		}

		/// <summary>
		/// Sampling loop: it repeats until a sample passes both mass checks or the operator cancels
		/// the prompt.
		/// </summary>
		private void WyliczWzorzec(int licznosc)
		{
			if (!G.CheckPermission(EPermission.Oper))
			{
				Pue7MessageBox.ShowSingle(Etxt.msgBrakUprawnien, 3000);
				return;
			}

			nieZapisujWazen = true;

			Pue7Device platform = Pue7Device.Instance;
			ZENDELIO.LiczenieSztuk.licznoscWzorca = (ushort)licznosc;
			// Each platform is switched back to its calibration unit so the sample is read as
			// mass, not pieces.
			for (int i = 0; i < platform.WeighingModuleCount; i++) platform[i].UnitManager.ChangeUnit(platform[i].CalibrUnit);
			bool result = false;
			double netArticleMass = 0;
			while (true)
			{

				// Cancel leaves result false. MasaSztuki is kept, but the pcs unit is still
				// reapplied after the loop.
				if (Pue7MessageBox.Show(Txt.Get(Etxt.uniwPostawSztuk) + ": " + licznosc, MessageBoxButtons.OKCancel) != DialogResult.OK) break;
				if (!GetStabRoundedForPCS(out netArticleMass))
				{
					Pue7MessageBox.Show(Etxt.msgPomiaryNiestabilne, 3000);
					continue;
				}

				double naszMinimalnyDzialkaSerwisowa = MassDisplay.ActivePlatformGlobal.Div1Double;
				double minWymaganeDzialkiSerwis;
				// The minimum sample mass is Div1 times 1, 2, 5 or, by default, 10. For example,
				// with Div1 = 0.01 and Div5, the sample must reach 0.05.
				switch (Config.LiczenieSztuk.MinRefMass)
				{
					case MinRefMass.Div1: minWymaganeDzialkiSerwis = 1; break;
					case MinRefMass.Div2: minWymaganeDzialkiSerwis = 2; break;
					case MinRefMass.Div5: minWymaganeDzialkiSerwis = 5; break;
					default: minWymaganeDzialkiSerwis = 10; break;
				}
				double minWymaganaMasaProbki = naszMinimalnyDzialkaSerwisowa * minWymaganeDzialkiSerwis;
				if (netArticleMass < minWymaganaMasaProbki)
				{
					Pue7MessageBox.Show(Etxt.msgZaMalaMasaProbki, 3000);
					continue;
				}

				// Each piece must weigh at least Div1/10. For example, with Div1 = 0.01, 20 pieces
				// and 0.015 net, the sample check with Div1 passes, but 0.00075 < 0.001 rejects
				// the sample.
				double masaSztuki = netArticleMass / licznosc;
				double minMasaSztuki = naszMinimalnyDzialkaSerwisowa / 10;
				if (masaSztuki >= minMasaSztuki)
				{
					result = true;
					break;
				}
				else
				{
					Pue7MessageBox.Show(Etxt.msgZaMalaMasaSztuki, 3000);
				}
			}

			if (result)
			{
				LicznoscWzorcaKorekta = licznosc;
				KorektaDokladnosci = Config.LiczenieSztuk.AutoKorekta == ENoYes.Yes;
				double masaWzorca = netArticleMass / licznosc;
				// MasaSztuki is stored relative to platform 0's calibration unit, so a sample from
				// another active platform is scaled by GetMultiply.
				if (MassDisplay.ActivePlatformGlobal != platform[0])
				{
					masaWzorca *= UnitManager.GetMultiply(MassDisplay.ActivePlatformGlobal.CalibrUnit, platform[0].CalibrUnit);
				}
				ZENDELIO.LiczenieSztuk.MasaSztuki = masaWzorca;
			}

			SetUserUnitForAllPlatforms((Unit)Unit.pcs, 1 / ZENDELIO.LiczenieSztuk.MasaSztuki, 0);
			// Weighings stay suppressed only when a sample was accepted and correction follows.
			nieZapisujWazen = result && KorektaDokladnosci;
		}

		/// <summary>
		/// Asks for the count first and then runs the same checks as WyliczWzorzec(int). Cancelling
		/// the editor clears nieZapisujWazen and leaves units untouched.
		/// </summary>
		private void WyliczWzorzec()
		{
			if (!G.CheckPermission(EPermission.Oper))
			{
				Pue7MessageBox.ShowSingle(Etxt.msgBrakUprawnien, 3000);
				return;
			}

			nieZapisujWazen = true;

			Pue7Device platform = Pue7Device.Instance;
			int licznosc = ZENDELIO.LiczenieSztuk.licznoscWzorca;
			// The bounds 1 to ushort.MaxValue keep the cast to ushort below in range, and 1 avoids
			// a division by zero.
			if (FormEdit.EditInt(Etxt.uniwLicznoscWzorca, ref licznosc, true, 1, ushort.MaxValue) != DialogResult.OK)
			{
				nieZapisujWazen = false;
				return;
			}

			ZENDELIO.LiczenieSztuk.licznoscWzorca = (ushort)licznosc;
			for (int i = 0; i < platform.WeighingModuleCount; i++) platform[i].UnitManager.ChangeUnit(platform[i].CalibrUnit);
			bool result = false;
			double netArticleMass = 0;
			while (true)
			{

				if (Pue7MessageBox.Show(Txt.Get(Etxt.uniwPostawSztuk) + ": " + licznosc, MessageBoxButtons.OKCancel) != DialogResult.OK) break;
				if (!GetStabRoundedForPCS(out netArticleMass))
				{
					Pue7MessageBox.Show(Etxt.msgPomiaryNiestabilne, 3000);
					continue;
				}

				double naszMinimalnyDzialkaSerwisowa = MassDisplay.ActivePlatformGlobal.Div1Double;
				double minWymaganeDzialkiSerwis;
				switch (Config.LiczenieSztuk.MinRefMass)
				{
					case MinRefMass.Div1: minWymaganeDzialkiSerwis = 1; break;
					case MinRefMass.Div2: minWymaganeDzialkiSerwis = 2; break;
					case MinRefMass.Div5: minWymaganeDzialkiSerwis = 5; break;
					default: minWymaganeDzialkiSerwis = 10; break;
				}
				double minWymaganaMasaProbki = naszMinimalnyDzialkaSerwisowa * minWymaganeDzialkiSerwis;
				if (netArticleMass < minWymaganaMasaProbki)
				{
					Pue7MessageBox.Show(Etxt.msgZaMalaMasaProbki, 3000);
					continue;
				}

				double masaSztuki = netArticleMass / licznosc;
				double minMasaSztuki = naszMinimalnyDzialkaSerwisowa / 10;
				if (masaSztuki >= minMasaSztuki)
				{
					result = true;
					break;
				}
				else
				{
					Pue7MessageBox.Show(Etxt.msgZaMalaMasaSztuki, 3000);
				}
			}

			if (result)
			{
				LicznoscWzorcaKorekta = licznosc;
				KorektaDokladnosci = Config.LiczenieSztuk.AutoKorekta == ENoYes.Yes;
				double masaWzorca = netArticleMass / licznosc;
				if (MassDisplay.ActivePlatformGlobal != platform[0])
				{
					masaWzorca *= UnitManager.GetMultiply(MassDisplay.ActivePlatformGlobal.CalibrUnit, platform[0].CalibrUnit);
				}
				ZENDELIO.LiczenieSztuk.MasaSztuki = masaWzorca;
			}

			SetUserUnitForAllPlatforms((Unit)Unit.pcs, 1 / ZENDELIO.LiczenieSztuk.MasaSztuki, 0);
			nieZapisujWazen = result && KorektaDokladnosci;
		}

		/// <summary>
		/// Writes the current per-piece mass into the selected article and persists it through
		/// SaveChanges. It needs base edit permission and a selected article.
		/// </summary>
		private void PrzypiszWzorzecDoTowaru()
		{
			if (!G.CheckDataBaseEditPermission(Config.Permission.BazaTowarow))
			{
				Pue7MessageBox.ShowSingle(Etxt.msgBrakUprawnien, 3000);
				return;
			}

			if (G.Towar == null)
			{
				Pue7MessageBox.Show(Etxt.msgNieWybranoTowaru, 3000);
				return;
			}

			G.Towar.masa = ZENDELIO.LiczenieSztuk.MasaSztuki;
			G.dbTowary.SaveChanges();
			Pue7MessageBox.Show(Etxt.msgOperacjaZakonczonaPoprawnie, 3000);
		}

		/// <summary>
		/// Rounds the active platform's unrounded mass to a step: Div1 when the range spans at
		/// least 60000 divisions, otherwise the range rounded to 2 significant digits / 60000. For
		/// example, range 220 with Div1 0.01 gives 22000 divisions, so the step is 220/60000. masa
		/// is set even when the reading is unstable.
		/// </summary>
		private bool GetStabRoundedForPCS(out double masa)
		{
			IWeighingModule module = MassDisplay.ActivePlatformGlobal;
			double divRounding;

			if ((module.Range / module.Div1Double) >= 60000)
				divRounding = module.Div1Double;
			else
				divRounding = UnitManager.RoundToSignificantDigits(module.Range, 2) / 60000.0;

			Meas mass = module.GetMeas();
			masa = UnitManager.Round(mass.MassUnrounded, divRounding);
			return mass.IsStab;
		}

		protected override void CalculateNewWeight()
		{
			if (KorektaDokladnosci)
			{
				// BeginInvoke makes KorygujMaseWzorca run later on the form's thread, while
				// base.CalculateNewWeight runs right away.
				form.BeginInvoke(KorygujMaseWzorcaDelegate);
			}

			base.CalculateNewWeight();
		}

		private void KorygujMaseWzorca()
		{
			double masa;
			if (GetStabRoundedForPCS(out masa))
			{
				Pue7Device platform = Pue7Device.Instance;
				double ileSztuk = G.Pomiar.Mass.NetAct.Value;
				// Correction is considered only when the count exceeds the current count and is at
				// most double it. For example, a count of 10 allows 11 to 20.
				if (ileSztuk > LicznoscWzorcaKorekta && ileSztuk <= (LicznoscWzorcaKorekta << 1))
				{
					// Recomputes the piece count from the fresh rounded mass, with MasaSztuki
					// converted into the unit of NetCal. For example, a reading of 15 against a
					// computed 14.8 gives 0.2 ≤ 0.3, so it is accepted.
					double PROG_KOREKTA_DZIALEK_NA_SZTUKE = masa / (ZENDELIO.LiczenieSztuk.MasaSztuki * UnitManager.GetMultiply(platform[0].CalibrUnit, G.Pomiar.Mass.NetCal.Unit));
					if (ileSztuk - PROG_KOREKTA_DZIALEK_NA_SZTUKE <= 0.3f)
					{

						// The truncated count becomes the base for the next window, while the new
						// per-piece mass divides by ileSztuk as read.
						LicznoscWzorcaKorekta = (int)ileSztuk;

						double korygowanaMasa = masa / ileSztuk;
						if (MassDisplay.ActivePlatformGlobal != platform[0])
						{
							korygowanaMasa *= UnitManager.GetMultiply(MassDisplay.ActivePlatformGlobal.CalibrUnit, platform[0].CalibrUnit);
						}
						ZENDELIO.LiczenieSztuk.MasaSztuki = korygowanaMasa;
						SetUserUnitForAllPlatforms((Unit)Unit.pcs, 1 / korygowanaMasa, 0);
					}
				}
			}
		}

		protected override void UpdateTextData()
		{
			if (KorektaDokladnosci)
			{
				// During correction, the current count and per-piece mass are put in front of side
				// 1's configured text.
				string info = string.Format("PCS {0} SMP {1}\r\n\r\n", LicznoscWzorcaKorekta, ZENDELIO.LiczenieSztuk.MasaSztuki);
				form.UpdateTextDataSides(info + Var.Format(Config.Display.WzorzecWyswietlaniaLiczenieSztuk[1]), 1);
				form.UpdateTextDataSides(Var.Format(Config.Display.WzorzecWyswietlaniaLiczenieSztuk[0]), 0);
				form.UpdateTextDataSides(Var.Format(Config.Display.WzorzecWyswietlaniaLiczenieSztuk[2]), 2);
				FormBase.Instance.RefreshLabels();
			}
			else
			{
				base.UpdateTextData();
			}
		}

		public override void TowarSelected(TowarRecord asort)
		{
			base.TowarSelected(asort);
			// Only an article with a positive masa replaces the per-piece mass; null or a
			// non-positive masa keeps the current one.
			if (asort != null && asort.masa > 0)
			{
				ZENDELIO.LiczenieSztuk.MasaSztuki = asort.masa;
				SetUserUnitForAllPlatforms((Unit)Unit.pcs, 1 / asort.masa, 0);
			}
		}

		protected override void PrepareBargrafData(out BargrafData data)
		{
			// The bargraph's full scale is the range expressed in pieces, range / MasaSztuki, and
			// its value is the current net reading.
			PrepareBargrafData(MassDisplay.ActivePlatformGlobal.Range / ZENDELIO.LiczenieSztuk.MasaSztuki, G.Pomiar.Mass.NetAct.Value, out data);
		}

		protected override void AddToStatistics()
		{
			// Statistics get the net value of the stored weighing together with its unit, passed
			// in both value arguments.
			ZENDELIO.Statistics.Z.Add(G.Wazenie.Mass.NetAct.Value, G.Wazenie.Mass.NetAct.Value, G.Wazenie.Mass.NetAct.Unit);
		}
	}
}
