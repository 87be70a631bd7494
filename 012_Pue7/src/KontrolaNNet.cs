/*
 * Base for N-type controls. It takes the sample size from the lot size and reads the qualifying
 * multipliers and T1 counts from a table keyed by sample size. It also runs full weighing with an
 * optional mass window and decides on a second stage. When the T1 error count of the first stage
 * falls strictly between the qualifying and disqualifying counts, the sample is doubled and the
 * qualifiers are recomputed for the new size. The qualifying count and the stage flag are
 * persisted through ReadVariables and WriteVariables.
 */
using System;
using System.IO;
using System.Windows.Forms;

using Pue7.DataBase;
using Pue7.MultiDeviceCommunication;

namespace Pue7
{
    internal abstract class KontrolaNNet : KontrolaNet
    {
        /// <summary>
        /// T1 errors up to this count end the control after the first stage. A count above it but
        /// below the disqualifying count triggers the second stage.
        /// </summary>
        protected int liczbaKwalifikujacaT1;

        protected override bool PierwszyStopienKontroli {
            get {
                return pierwszyStopienKontroli;
            }
            set {
                pierwszyStopienKontroli = value;
            }
        }
        protected bool pierwszyStopienKontroli;

        public KontrolaNNet (WorkModeKTPNet mode, int idx)
            : base (mode, idx)
        {
        }

        /// <summary>
        /// Reads an Int32 and then a byte, in the same order WriteVariables writes them. Any
        /// non-zero byte means the first stage.
        /// </summary>
        protected override void ReadVariables (BinaryReader br)
        {
            liczbaKwalifikujacaT1 = br.ReadInt32 ();
            pierwszyStopienKontroli = br.ReadByte () > 0;
        }
        protected override void WriteVariables (BinaryWriter wr)
        {
            wr.Write (liczbaKwalifikujacaT1);
            wr.Write ((byte) (pierwszyStopienKontroli ? 1 : 0));
        }

        /// <summary>
        /// Lots under 100 are checked in full. Lots of 100–500 use a sample of 30, 501–3200 a
        /// sample of 50, and larger lots 80. The non-short-circuit | evaluates both sides, with the
        /// same result as ||.
        /// </summary>
        protected override void ObliczLicznoscProbki ()
        {
            if (Towar.KontrolaWewnetrzna == ENoYes.No  | Towar.LicznoscProbki == 0)
            {
                int licznoscPartii =  kontrolaRecord.licznoscPartii;
                if (licznoscPartii < 100)
                    licznoscProbki = licznoscPartii;
                else if (licznoscPartii <= 500)
                    licznoscProbki = 30;
                else if (licznoscPartii <= 3200)
                    licznoscProbki = 50;
                else
                    licznoscProbki = 80;
                kontrolaRecord.LiczbaPomiarowDoWykonania = licznoscProbki;
            }
            else
            {
                licznoscProbki = Towar.LicznoscProbki;
                kontrolaRecord.LiczbaPomiarowDoWykonania = Towar.LicznoscProbki;
            }
        }
        protected override void ObliczKwalifikatory ()
        {
            if (Towar.KontrolaWewnetrzna == ENoYes.No)
            {
                mnoznikKwalifikujacy = 0;
                // Sizes 60, 100 and 160 are the doubled first-stage sizes 30, 50 and 80 used in
                // the second stage. Any other size keeps a multiplier of 0 and leaves
                // liczbaKwalifikujacaT1 unchanged.
                switch (licznoscProbki)
                {
                    case 30:
                        mnoznikKwalifikujacy = 0.503f;
                        liczbaKwalifikujacaT1 = 1;
                        kontrolaRecord.liczbaDyskwalifikujacaT1 = 3;
                        break;
                    case 60:
                        mnoznikKwalifikujacy = 0.344f;
                        liczbaKwalifikujacaT1 = 4;
                        kontrolaRecord.liczbaDyskwalifikujacaT1 = 5;
                        break;
                    case 50:
                        mnoznikKwalifikujacy = 0.379f;
                        liczbaKwalifikujacaT1 = 2;
                        kontrolaRecord.liczbaDyskwalifikujacaT1 = 5;
                        break;
                    case 100:
                        mnoznikKwalifikujacy = 0.262f;
                        liczbaKwalifikujacaT1 = 6;
                        kontrolaRecord.liczbaDyskwalifikujacaT1 = 7;
                        break;
                    case 80:
                        mnoznikKwalifikujacy = 0.295f;
                        liczbaKwalifikujacaT1 = 3;
                        kontrolaRecord.liczbaDyskwalifikujacaT1 = 7;
                        break;
                    case 160:
                        mnoznikKwalifikujacy = 0.207f;
                        liczbaKwalifikujacaT1 = 8;
                        kontrolaRecord.liczbaDyskwalifikujacaT1 = 9;
                        break;
                }
                // On a full-lot check, the disqualifying count is floor(2% of the sample), at
                // least 1, and the qualifying count is one less. For example, a lot of 80 gives
                // floor(1.6) = 1 and 0.
                if (licznoscProbki == kontrolaRecord.licznoscPartii)
                {
                    mnoznikKwalifikujacy = 0;
                    kontrolaRecord.liczbaDyskwalifikujacaT1 = (int) Math.Floor (licznoscProbki * 0.02);
                    if (kontrolaRecord.liczbaDyskwalifikujacaT1 < 1)
                    {
                        kontrolaRecord.liczbaDyskwalifikujacaT1 = 1;
                    }
                    liczbaKwalifikujacaT1 = kontrolaRecord.liczbaDyskwalifikujacaT1 - 1;
                }
                kontrolaRecord.liczbaKwalifikujacaT1 = liczbaKwalifikujacaT1;
                kontrolaRecord.liczbaDyskwalifikujaca2T1 = 1;
            }
            else
            {
                mnoznikKwalifikujacy = Towar.WkMin;
                mnoznikKwalifikujacyPlus = Towar.WkMax;
                liczbaKwalifikujacaT1 = Towar.DisqualifyingCountTMin;
                kontrolaRecord.liczbaKwalifikujacaT1 = liczbaKwalifikujacaT1;
                kontrolaRecord.liczbaDyskwalifikujacaT1 = Towar.DisqualifyingCountTMin;
                kontrolaRecord.liczbaDyskwalifikujacaT1Plus = Towar.DisqualifyingCountTMax;
                kontrolaRecord.liczbaDyskwalifikujaca2T1 = Towar.DisqualifyingCount2TMin;
                kontrolaRecord.liczbaDyskwalifikujaca2T1Plus = Towar.DisqualifyingCount2TMax;
            } // if (Towar.KontrolaWewnetrzna == ENoYes.No)
        }

        protected override void InicjalizujKontrole ()
        {
            base.InicjalizujKontrole ();
            // Both entry points reset to the first stage after the base initialisation.
            pierwszyStopienKontroli = true;
        }
        protected override void InicjalizujSredniaTare ()
        {
            base.InicjalizujSredniaTare ();
            pierwszyStopienKontroli = true;
        }
        protected override void ZwazPelne ()
        {
            // KontrolaZapisu is a percentage window around the article mass. For example, a mass
            // of 500 with 2 gives 490–510. A reading outside the window returns before anything is
            // stored, so no counter changes and the same package must be weighed again.
            if (Config.KtpNet[0].KontrolaZapisu != 0)
            {
                double masaMin = Towar.masa - Towar.masa * (double) Config.KtpNet[0].KontrolaZapisu / 100d;
                double masaMax = Towar.masa + Towar.masa * (double) Config.KtpNet[0].KontrolaZapisu / 100d;
                if (meas.Mass.NetCal.Value < masaMin)
                {
                    Pue7MessageBox.Show (Etxt.msgError, Etxt.msgMasaZbytMala, MessageBoxButtons.OK, Pue7MessageBox.MessagoBoxImage.Error);
                    return;
                }
                if (meas.Mass.NetCal.Value > masaMax)
                {
                    Pue7MessageBox.Show (Etxt.msgError, Etxt.msgMasaZbytDuza, MessageBoxButtons.OK, Pue7MessageBox.MessagoBoxImage.Error);
                    return;
                }
            }
            // The full reading goes to slot liczbaPomiarow and is then registered through
            // DodajWazenie.
            wazenia [kontrolaRecord.liczbaPomiarow].Meas = meas;
            wazenia [kontrolaRecord.liczbaPomiarow].Precision = (byte) GetPrecision (meas.Mass.Tare);
            DodajWazenie ();
            aktPomiarSzarzy++;

            if (aktPomiarSzarzy < licznoscSzarzy)
            {
                UstawTareDlaPelne ();
                PokazPoleceniePostawPelne (" (" + NrSzarzy + "/" + IloscSzarz + ")");
            }
            else
            {
                // While the sample is incomplete, the next batch number starts with empty
                // weighing.
                if (kontrolaRecord.liczbaPomiarow < licznoscProbki)
                {
                    NrSzarzy++;
                    state.HandleEvent (EEventKTP.RozpocznijWazycSzarzePuste);
                }
                else if (pierwszyStopienKontroli &&
                         (kontrolaRecord.liczbaT1 > liczbaKwalifikujacaT1
                          && kontrolaRecord.liczbaT1 < kontrolaRecord.liczbaDyskwalifikujacaT1
                          && kontrolaRecord.licznoscPartii > licznoscProbki))
                {
                    // Example: with a sample of 30, a qualifying count of 1 and a disqualifying
                    // count of 3, a T1 count of 2 doubles the sample to 60. The sample is doubled
                    // before the resources are resized and ObliczKwalifikatory runs, so the table
                    // lookup uses the new size. The lot must be larger than the sample.
                    pierwszyStopienKontroli = false;
                    kontrolaRecord.pierwszyStopienKontroli = false;
                    licznoscProbki *= 2;
                    allocateResources (licznoscProbki);
                    ObliczKwalifikatory ();
                    RozpocznijDrugiEtapKontroli ();
                    FormBase.Instance.RefreshKTPNetGraphic (true);
                }
                else
                    state.HandleEvent (EEventKTP.ZakonczKontrole);
            }
        }

        /// <summary>
        /// Default start of the second stage: refresh the statistics and tell the operator.
        /// Subclasses add their own state event before or after this call.
        /// </summary>
        protected virtual void RozpocznijDrugiEtapKontroli ()
        {
            WyswietlBiezacaStatystyke ();
            Pue7MessageBox.Show (Etxt.msgNalezyPrzeprowadzicKontroleProbki2);
        }
    }
}
