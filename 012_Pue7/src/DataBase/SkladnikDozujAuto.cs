/*
 * Describes an automatic dosing component of a recipe that doses a target mass of an optional
 * product on one platform, with a separate fast stage that ends at its own threshold. Its four
 * settings are edited through PerformRecordList, compared in Equals and persisted in a fixed
 * binary order. Execute scales the target by the recipe multiplier and waits for a stable reading
 * to take the starting gross mass. It then starts the dosing module with absolute thresholds
 * shifted by a learned correction and shows the remaining mass until the module reports finished.
 * Finally it waits for stability again, records the dispensed mass and feeds the difference back
 * into the correction.
 */
using System.Drawing;
using System.IO;
using System.Threading;
using Pue7.MultiDeviceCommunication;
using ResourcesDLL.Properties;

namespace Pue7.DataBase
{
	class SkladnikDozujAuto : Skladnik
	{
		/// <summary>
		/// Target mass in calibration units; when odwazanie is Yes, this mass is removed from the
		/// platform instead of added.
		/// </summary>
		double threshold;
		/// <summary>
		/// Mass at which fast dosing ends; Execute keeps its distance to threshold constant when
		/// the recipe is scaled.
		/// </summary>
		double thresholdFast;
		/// <summary>
		/// ID of the product in G.dbTowary; 0 means no product, and the dosing outputs then come
		/// from Config.Dozownik.
		/// </summary>
		uint idTowaru;
		ENoYes odwazanie;

		public SkladnikDozujAuto(DozownikPlatformy platforma) : base(SkladnikTyp.DozujAuto, platforma) { }

		protected SkladnikDozujAuto(SkladnikTyp typ, DozownikPlatformy platforma) : base(typ, platforma) { }

		public override bool Equals(Skladnik skl)
		{
			SkladnikDozujAuto ss = skl as SkladnikDozujAuto;
			if (ss == null) return false;
			return threshold == ss.threshold && thresholdFast == ss.thresholdFast && idTowaru == ss.idTowaru && odwazanie == ss.odwazanie;
		}

		public override string GetValue(int index)
		{
			TowarRecord tow = G.dbTowary.FindRecordByID(idTowaru);
			string nazwaTowaru = tow != null ? tow.name : "---";
			// Removal is shown with a minus sign: threshold 2.5 with odwazanie Yes gives "-2.5
			// [name]".
			double th = (odwazanie == ENoYes.Yes ? -threshold : threshold);
			return string.Format("{0} [{1}]", th.ToString("0.############"), nazwaTowaru);
		}

		public override Image GetImage(int index)
		{
			return Resources.enumDozujAuto;
		}

		public override string ShortName { get { return "DA"; } }

		/// <summary>
		/// The field order here must match InitializeFromBinaryReader exactly, because the stream
		/// carries no field markers.
		/// </summary>
		protected override void WriteToBinaryWriter(BinaryWriter writer)
		{
			writer.Write(threshold);
			writer.Write(thresholdFast);
			writer.Write(idTowaru);
			writer.Write((byte)odwazanie);
		}

		protected override void InitializeFromBinaryReader(BinaryReader reader, int readedVersion)
		{
			threshold = reader.ReadDouble();
			thresholdFast = reader.ReadDouble();
			idTowaru = reader.ReadUInt32();
			odwazanie = (ENoYes)reader.ReadByte();
		}

		public override StdCatalog PerformRecordList(EPermission permission, int platformIndex)
		{
			StdCatalog cat = new StdCatalog(Etxt.enumDozujAuto);
			string jm = UnitManager.GetUnitAsString(Pue7Device.Instance[platformIndex].CalibrUnit);
			cat.Add(new RecordDouble(Etxt.enumMasa, (d, w) => Record<double>.Edit(d, w, ref threshold), permission, 0, null, cat.nameString, jm));
			cat.Add(new RecordDouble(Etxt.paramMasaDozowSzybkiego, (d, w) => Record<double>.Edit(d, w, ref thresholdFast), permission, 0, null, cat.nameString, jm));
			cat.Add(new RecordForeignKey<TowarRecord>(Etxt.enumTowar, G.dbTowary, (d, w) => RecordForeignKey<TowarRecord>.Edit(d, w, ref idTowaru), permission));
			cat.Add(new RecordEnum2<ENoYes>(Etxt.paramOdwazanie, cat.nameString, ENoYesE.I, (d, w) => Record<ENoYes>.Edit(d, w, ref odwazanie), permission));
			return cat;
		}

		private delegate TowarRecord FindTowarRecordDelegate();
		
		public override void Execute(DozownikPlatformyState state)
		{
			double mul = state.DozownikState.Multiply;
			double threshold = this.threshold * mul;
			if (threshold > state.module.Range)
			{
				FormBase.Instance.Mod.OnAction(EAction.ActionAwaria);
				Pue7MessageBox.Show(Etxt.msgMasaZbytDuza);
			}
			// Only the target is scaled and the fast gap is kept: threshold 10, thresholdFast 8
			// and mul 2 give targets 20 and 18.
			double thresholdFast = threshold - (this.threshold - this.thresholdFast);

			int maskaWyjscDozowania = 0;
			int maskaWyjscDozowaniaSzybkiego = 0;
			string nazwaTowaru = "---";
			TowarRecord tow = null;

			if (idTowaru != 0)
			{
				// The product lookup runs through the form's Invoke, so the database is read on
				// the UI thread.
				FindTowarRecordDelegate findTowarRecordDelegate = delegate() { return G.dbTowary.FindRecordByID(idTowaru); };
				tow = FormBase.Instance.Invoke(findTowarRecordDelegate) as TowarRecord;
				if (tow != null)
				{
					maskaWyjscDozowania = tow.maskaWyjscDozowania;
					maskaWyjscDozowaniaSzybkiego = tow.maskaWyjscDozowaniaSzybkiego;
					nazwaTowaru = tow.name;
				}
			}
			else
			{
				maskaWyjscDozowania = Config.Dozownik.MaskaWyjscDozowania;
				maskaWyjscDozowaniaSzybkiego = Config.Dozownik.MaskaWyjscDozowaniaSzybkiego;
			}

			double poprawka = 0.0;
			// A correction is fetched for a found product or for the no-product case, but not when
			// the ID matches no product.
			if (tow != null || idTowaru == 0) poprawka = PoprawkaDozowania.Get(state.Index, tow);

			IDosingModule dosingMod = state.module as IDosingModule;
			// Without dosing support the component cannot finish on its own, so it waits here
			// until the process is aborted.
			if (dosingMod == null)
			{
				state.UpdateTextSkladnik("Error: Module does not support dosing");
				while (!state.Abort) Thread.Sleep(500);
				return;
			}

			state.UpdateTextSkladnik(Txt.Get(Etxt.uniwOczekiwanieNaStabilny));
			double masaWyjsciowa;
			while (true)
			{
				if (state.Abort) return;
				Meas m = state.module.GetMeas();
				if (m.IsStab)
				{
					// The thresholds become absolute gross values. With a start of 50 and targets
					// 20 and 18, adding mass gives 70 and 68, while removal gives 30 and 32.
					masaWyjsciowa = m.Mass.BruttoCal;
					if (odwazanie == ENoYes.Yes)
					{
						threshold = -threshold;
						thresholdFast = -thresholdFast;
					}
					threshold += masaWyjsciowa;
					thresholdFast += masaWyjsciowa;
					break;
				}
				Thread.Sleep(500);
			}

			state.UpdateTextSkladnik("");

			EDosingOptions edo = EDosingOptions.None;
			double pk = poprawka;
			if (odwazanie == ENoYes.Yes)
			{
				edo |= EDosingOptions.NegativeMass;
				pk = -pk;
			}
			// With no fast stage configured and no fast output mask, the fast stage drives the
			// same outputs as the normal stage.
			if (this.thresholdFast == 0.0 && maskaWyjscDozowaniaSzybkiego == 0) maskaWyjscDozowaniaSzybkiego = maskaWyjscDozowania;


			// The correction is added to both thresholds and negated for removal, so it still acts
			// in the dosing direction. Starting is retried every 500 ms until the module accepts
			// it or the process is aborted.
			while (!dosingMod.DosingStart(edo, threshold + pk, maskaWyjscDozowania, thresholdFast + pk, maskaWyjscDozowaniaSzybkiego))
			{
				if (state.Abort) return;
				Thread.Sleep(500);
			}



			Meas m2 = state.module.GetMeas();
			// Builds a format such as " {0:F2} kg  [{1}] !!!={2}" from the precision and unit of
			// the current reading.
			string frm = string.Format(" {{0:F{0}}} {1}  [{{1}}] !!!={{2}}", m2.Mass.NetCal.Precision, m2.Mass.NetCal.Unit);

			do
			{
				if (state.Abort)
				{
					dosingMod.DosingStop();
					return;
				}
				Thread.Sleep(100);
				// Shows the mass still missing as a negative number that reaches 0 at the target;
				// the sign is flipped for removal so it also counts up to 0.
				double waga = state.module.GetMeas().Mass.BruttoCal - threshold;
				if (odwazanie == ENoYes.Yes) waga = -waga;
				state.UpdateTextSkladnik(string.Format(frm, waga, nazwaTowaru, poprawka));
			} while (dosingMod.DosingStatus() != EDosingStatus.finished);
			state.UpdateTextSkladnik(Txt.Get(Etxt.uniwZapis));

			double masaRozsypana;
			while (true)
			{
				if (state.Abort) return;
				Meas m = state.module.GetMeas();
				if (m.IsStab)
				{
					// The dispensed mass is measured from the stable start value: a start of 50
					// and an end of 70.3 give 20.3.
					masaRozsypana = m.Mass.BruttoCal - masaWyjsciowa;
					if (odwazanie == ENoYes.Yes) masaRozsypana = -masaRozsypana;
					// The value stored for later runs is target plus correction minus actual:
					// target 20, correction 0.5 and dispensed 20.3 give 0.2.
					if (tow != null || idTowaru == 0) PoprawkaDozowania.Add(state.Index, tow, this.threshold * mul + poprawka - masaRozsypana);
					Net netto = new Net(masaRozsypana, m.Mass.NetCal.Unit, m.Mass.NetCal.Precision);
					Gross brutto = new Gross(masaWyjsciowa, netto, netto);
					// The result carries the scaled target, the product ID and the platform index,
					// and it is added to the shared recipe state.
					MasaSkladnika ms = new MasaSkladnika(ref brutto, this.threshold * mul, idTowaru, (byte)state.Index);
					state.DozownikState.AddSkladnik(ms);
					break;
				}
				Thread.Sleep(500);
			}
		}
	}
}
