/*
 * Extends the KontrolaN batch check with an optional average-tare stage that runs before the full
 * packages are weighed. When Config.Ktp.CzyWyznaczacSredniaTare is Yes, InicjalizujKontrole
 * prepares one cloned weighing per empty package and switches to empty-package weighing. Each
 * ZwazPuste call then adds one measurement and updates the mean and sample standard deviation
 * until Config.Ktp.IloscOpakowan packages are in. The spread is judged against a quarter of T1,
 * and the stage result is stored together with its tare weighings. If accepted, the mean becomes
 * the tare of every weighing and of the current product; without the setting, the product's stored
 * tare is applied directly.
 */
using System;
using System.Windows.Forms;
using System.Text;

using Pue7.DataBase;
using Pue7.MultiDeviceCommunication;
using Elnotia;

namespace Pue7
{
	class KontrolaNAT : KontrolaN
	{
		/// <summary>
		/// One slot per empty package. It is only created and filled when the average-tare stage is
		/// on.
		/// </summary>
		private WazenieRecord[] tary;
		private double sumaTary;
		private double sredniaTary;
		private double odchStandTary;
		/// <summary>
		/// Limit for the tare spread, computed in InicjalizujKontrole as 0.25 * T1 /
		/// mnoznikJednostki.
		/// </summary>
		private double grOdchStandTary;

		public KontrolaNAT(WorkModeKTP mode) : base(mode) { }
		protected override void InicjalizujSzarze()
		{
			base.InicjalizujSzarze();
			sumaTary = 0;
			sredniaTary = 0;
			odchStandTary = 0;
			// Uses the full sample size in the first check stage and half of it otherwise, with
			// integer division so 21 gives 10. The empty-package state overrides both, making the
			// batch size equal to the length of tary.
			if (pierwszyStopienKontroli)
			{
				licznoscSzarzy = licznoscProbki;
			}
			else
			{
				licznoscSzarzy = licznoscProbki/2;
			}
			if(state.State==EStateKTP.ZwazPuste)
			{
				licznoscSzarzy = Config.Ktp.IloscOpakowan;
			}
		}
		protected override void ZwazPuste()
		{
			double ilosc = meas.Mass.NetAct.Value;
			// aktPomiarSzarzy stays below tary.Length because, in this state, licznoscSzarzy
			// equals IloscOpakowan, which is the array's length.
			tary[aktPomiarSzarzy++].Meas = meas;
			sumaTary += ilosc;
			sredniaTary = sumaTary / aktPomiarSzarzy;
			// Sample standard deviation with an n - 1 divisor, recomputed over all stored tares.
			// For example, 10.0 and 10.2 give mean 10.1, variance 0.02 and S of about 0.141. With
			// a single package S stays 0.
			if (aktPomiarSzarzy >= 2)
			{
				double wariancja = 0;
				for(int i=0; i<aktPomiarSzarzy; i++)
				{
					double roznica = sredniaTary - tary[i].Meas.Mass.NetAct.Value;
					roznica *= roznica;
					wariancja += roznica;
				}
				wariancja /= aktPomiarSzarzy - 1;

				odchStandTary = Math.Sqrt(wariancja);
			}
			if (aktPomiarSzarzy < licznoscSzarzy)
			{
				PokazPoleceniePostawPuste();
			}
			else
			{
				// Equality with the limit counts as failure. A failed result restarts the
				// empty-package batch; a passed one moves on to the full packages whether or not
				// the tare is saved.
				EStatusKontroliKTP status = odchStandTary >= grOdchStandTary ? EStatusKontroliKTP.ErrorAvg : EStatusKontroliKTP.OK;
				ZapiszKontrole(status);
				StringBuilder display = new StringBuilder(128);
				display.Append("X = ");
				display.Append(sredniaTary);
				display.Append("\r\nS = ");
				display.Append(odchStandTary);
				display.Append("\r\n0.25T = ");
				display.Append(grOdchStandTary);
				display.Append("\r\n");
				if (status == EStatusKontroliKTP.ErrorAvg)
				{
					display.Append("\r\nS >= 0.25T\r\n");
					display.Append(Txt.Get(Etxt.msgNalezyPowtorzycSprawdzenie));
					Pue7MessageBox.Show(display.ToString());
					state.HandleEvent(EEventKTP.RozpocznijWazycSzarzePuste);
				}
				else
				{
					display.Append("\r\nS < 0.25T\r\n");
					display.Append(Txt.Get(Etxt.msgCzyZapisacTare));
					DialogResult d = Pue7MessageBox.Show(display.ToString(), MessageBoxButtons.OKCancel);
					if (d == DialogResult.OK)
					{
						// The mean stays in the display unit for kontrolaRecord. It is converted
						// by the UnitManager factor into the calibration unit for the product's
						// tara, which is then saved to the products database.
						Net nom = new Net(sredniaTary, meas.Mass.NetAct.Unit, meas.Mass.NetAct.Precision);
						Net cal = new Net(sredniaTary * UnitManager.GetMultiply(meas.Mass.NetAct.Unit, meas.Mass.NetCal.Unit), meas.Mass.NetCal.Unit, meas.Mass.NetCal.Precision);
						Gross m = new Gross(0, cal, nom);
						for (int i = 0; i < wazenia.Length; i++)
						{
							wazenia[i].Mass = m;
						}
						kontrolaRecord.tare = sredniaTary;
						G.Towar.tara = cal.Value;
						G.dbTowary.SaveChanges();
					}
					state.HandleEvent(EEventKTP.RozpocznijWazycSzarzePelne);
				}
			}
			WyswietlBiezacaStatystyke();
		}


		protected override void ZapiszKontrole(EStatusKontroliKTP status)
		{
			if (state.State == EStateKTP.ZwazPuste)
			{
				SredniaTaraKTPRecord record = new SredniaTaraKTPRecord();
				record.idOper = G.Wazenie.idOper;
				record.idTowaru = G.Wazenie.idTowar;
				record.time = DateTime.Now;
				record.liczbaPomiarow = aktPomiarSzarzy;
				record.sredniaTara = sredniaTary;
				record.odchStand = odchStandTary;
				record.grOdchStand = grOdchStandTary;
				record.status = status;
				// Read before any tare weighing is added below.
				record.idPierwszegoWazenia = G.dbWazenia.GetNextId();
				// Stored first, as KontrolaNATNet stores its record: Add gives it the id the weighings link to.
				G.dbSredniaTara.Add(record);
				// Only the filled slots are saved, each linked to the new record's id, with a
				// single Flush after the loop.
				for (int i = 0; i < aktPomiarSzarzy; i++)
				{
					tary[i].idSredniaTara = record.id;
					G.dbWazenia.Add(tary[i]);
				}
				G.dbWazenia.Flush();
			}
			else
			{
				base.ZapiszKontrole(status);
			}
		}

		protected override void WyswietlBiezacaStatystyke()
		{
			if(state.State==EStateKTP.ZwazPuste)
			{
				StringBuilder txt = new StringBuilder(256);
				// The number of lines stays fixed: mean and limit appear after one package, S and
				// the verdict after two, and empty lines hold the rest in place.
				if (aktPomiarSzarzy >= 1)
				{
					txt.Append("X = ");
					txt.Append(sredniaTary);
					txt.Append("\r\n0.25T = ");
					txt.Append(grOdchStandTary);
				}
				txt.Append("\r\n");
				if (aktPomiarSzarzy >= 2)
				{
					txt.Append("S = ");
					txt.Append(odchStandTary);
				}
				txt.Append("\r\n");
				if (aktPomiarSzarzy >= 2)
				{
					txt.Append(Txt.Get(Etxt.uniwWynik));
					txt.Append(": ");
					if (odchStandTary >= grOdchStandTary)
					{
						txt.Append(Txt.Get(Etxt.uniwNegatywny));
					}
					else
					{
						txt.Append(Txt.Get(Etxt.uniwPozytywny));
					}
				}
				txt.Append("\r\n");
				tekstStatystyki = txt.ToString();
			}
			else
			{
				base.WyswietlBiezacaStatystyke();
			}
		}
		protected override void InicjalizujKontrole()
		{
			base.InicjalizujKontrole();
			if (Config.Ktp.CzyWyznaczacSredniaTare == ENoYes.Yes)
			{
				tary = new WazenieRecord[Config.Ktp.IloscOpakowan];
				for (int i = 0; i < tary.Length; i++)
				{
					tary[i] = G.Wazenie.Clone();
				}
				grOdchStandTary = kontrolaRecord.T1 * 0.25 / mnoznikJednostki;
				state.HandleEvent(EEventKTP.RozpocznijWazycSzarzePuste);
			}
			else
			{
				Meas meas = MassDisplay.ActivePlatformGlobal.GetMeas();
				// The product tara is held in the calibration unit. Here it is converted to grams
				// for kontrolaRecord and for the tara mass placed in every weighing.
				Net tara = new Net(G.Towar.tara * UnitManager.GetMultiply(meas.Mass.NetCal.Unit, Unit.g), Unit.g, meas.Mass.NetAct.Precision);
				Net nom = new Net(G.Towar.tara, meas.Mass.NetCal.Unit, meas.Mass.NetCal.Precision);
				Gross m = new Gross(0, nom, tara);
				foreach (WazenieRecord w in wazenia)
				{
					w.Mass = m;
				}
				kontrolaRecord.tare = tara.Value;
				state.HandleEvent(EEventKTP.RozpocznijWazycSzarzePelne);
			}
			WyswietlBiezacaStatystyke();
		}
		protected override void RozpocznijDrugiEtapKontroli()
		{
			// The full-batch weighing is reset before the base class starts the second stage.
			InicjalizujWazenieSzarzyPelne();
			base.RozpocznijDrugiEtapKontroli();
		}
	}
}
