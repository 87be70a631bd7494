/*
 * Runs an N-type control that needs an average package tare before full weighing. Either
 * PackageCount empty packages are weighed and their mean and sample standard deviation S are
 * compared with 0.25·T1, or the article's stored tare is used directly. ZwazPuste updates the
 * running statistics after each empty package. At the end of a tare batch it shows the result and,
 * on a passing S the operator accepts, writes the average into every weighing record, the template
 * and the article. ZapiszKontrole and WyswietlBiezacaStatystyke switch on state.State ==
 * ZwazPuste, so their tare behaviour depends on the state at the moment they are called.
 * InicjalizujSredniaTare starts a tare-only run, which ends in the summary instead of continuing
 * to full weighing.
 */
using System;
using System.Text;
using System.Windows.Forms;

using Pue7.DataBase;
using Pue7.MultiDeviceCommunication;

namespace Pue7
{
    internal class KontrolaNATNet : KontrolaNNet
    {
        /// <summary>
        /// Holds one record per empty package, sized to PackageCount by either initialiser.
        /// ZapiszKontrole saves these records linked to the average-tare entry.
        /// </summary>
        private WazenieRecord[] tary;
        /// <summary>
        /// Running sum of empty readings in the NetAct unit. It is reset per batch by
        /// InicjalizujSzarze.
        /// </summary>
        private double sumaTary;
        private double sredniaTary;
        private double odchStandTary;
        /// <summary>
        /// The S limit equals T1 × 0.25 / mnoznikJednostki. It is set by both initialisers before
        /// any empty reading is taken.
        /// </summary>
        private double grOdchStandTary;
        /// <summary>
        /// Set only by InicjalizujSredniaTare. It makes a passing tare batch end in Podsumowanie
        /// instead of starting full weighing.
        /// </summary>
        private bool tylkoSredniaTara; // True - funkcja bez kontroli

        public KontrolaNATNet (WorkModeKTPNet mode, int idx)
            : base (mode, idx)
        {
        }

        /// <summary>
        /// The batch size is the whole sample in the first stage and half of it in the second. For
        /// example, a sample doubled from 30 to 60 gives batches of 30. During empty weighing the
        /// size is PackageCount, which matches the size of the tary arrays.
        /// </summary>
        protected override void InicjalizujSzarze ()
        {
            base.InicjalizujSzarze ();
            sumaTary = 0;
            sredniaTary = 0;
            odchStandTary = 0;
            if (pierwszyStopienKontroli)
                licznoscSzarzy = licznoscProbki;
            else
                licznoscSzarzy = licznoscProbki / 2;
            if (state.State == EStateKTP.ZwazPuste)
                licznoscSzarzy = Towar.PackageCount;
        }
        protected override void ZwazPuste ()
        {
            // The mean and S are computed in the NetAct unit. taryNNet and taryG receive gross
            // grams.
            double tarx = meas.Mass.NetAct.Value;
            tary [aktPomiarSzarzy].Meas = meas;
            tary [aktPomiarSzarzy].time = DateTime.Now;
            taryNNet [aktPomiarSzarzy] = meas.Mass.BruttoGram;
            taryG [aktPomiarSzarzy] = meas.Mass.BruttoGram;
            aktPomiarSzarzy++;

            sumaTary += tarx;
            // Running mean: readings of 10.2 and 10.4 give 20.6 / 2 = 10.3.
            sredniaTary = sumaTary / aktPomiarSzarzy;
            OdswiezSredniaTareRecord ();
            // Sample standard deviation with an n − 1 divisor, so S needs at least two readings.
            // For 10.2 and 10.4 around a mean of 10.3: (0.01 + 0.01) / 1 = 0.02, and the square
            // root is about 0.141.
            if (aktPomiarSzarzy >= 2)
            {
                double odchStand = 0;
                for (int i = 0;  i < aktPomiarSzarzy; i++)
                {
                    double q = sredniaTary - tary [i].Meas.Mass.NetAct.Value;
                    q *= q;
                    odchStand += q;
                }
                odchStand /= aktPomiarSzarzy - 1;
                odchStandTary = Math.Sqrt (odchStand);
            }

            if (aktPomiarSzarzy < licznoscSzarzy)
                if (WyznaczanaSredniaTara)
                    PokazPoleceniePostawOpakowanie ("");
                else
                    PokazPoleceniePostawPuste ("");
            else
            {
                // kontrola S i 0.25T
                // wyswietl komunikat
                // popytaj czy zapisywac tare
                // "Zapisz wynik do raportu"

                EStatusKontroliKTPNet status = (odchStandTary >= grOdchStandTary) ? EStatusKontroliKTPNet.ErrorAvg : EStatusKontroliKTPNet.OK;

                // The status is ErrorAvg when S reaches 0.25T. The summary lists X, S and 0.25T,
                // each rounded to 3 decimals.
                var tekst = new StringBuilder (128);

                tekst.Append ("X = ");
                tekst.Append (Math.Round (sredniaTary, 3));
                tekst.Append ("\r\nS = ");
                tekst.Append (Math.Round (odchStandTary, 3));
                tekst.Append ("\r\n0.25T = ");
                tekst.Append (Math.Round (grOdchStandTary, 3));
                tekst.Append ("\r\n");

                // A failing batch is reported, saved with its ErrorAvg status, and empty weighing
                // restarts with the tare mode still on.
                if (status != EStatusKontroliKTPNet.OK)
                {
                    tekst.Append ("\r\nS >= 0.25T\r\n");
                    tekst.Append (Txt.Get (Etxt.msgNalezyPowtorzycSprawdzenie));
                    Pue7MessageBox.Show (tekst.ToString (), MessageBoxButtons.OK);
                    ZapiszKontrole (status);

                    // ZapiszKontrole takes its tare-saving branch only while the state is
                    // ZwazPuste, so it runs before this event.
                    state.HandleEvent (EEventKTP.RozpocznijWazycSzarzePuste);
                    OdswiezSredniaTareRecord ();
                    FormBase.Instance.KTPNetGraphicSetSredniaTaraMode (wyznaczanaSredniaTara);
                }
                else
                {
                    tekst.Append ("\r\nS < 0.25T\r\n");
                    tekst.Append (Txt.Get (Etxt.msgCzyZapisacTare));
                    // The average is applied only when the operator confirms. Cancel still saves
                    // the passing result further down, but leaves the tare values unchanged.
                    if (Pue7MessageBox.Show (tekst.ToString (), MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        Net a = new Net (sredniaTary, meas.Mass.NetAct.Unit, meas.Mass.NetAct.Precision);
                        // b converts the average from the NetAct unit into the NetCal unit. For
                        // example, if GetMultiply returned 1000, an average of 10.3 would give
                        // 10300.
                        Net b = new Net (sredniaTary * UnitManager.GetMultiply (meas.Mass.NetAct.Unit, meas.Mass.NetCal.Unit), meas.Mass.NetCal.Unit, meas.Mass.NetCal.Precision);
                        Gross c = new Gross (0, b, a);
                        // Every weighing record of the control and the template get the same
                        // Gross, so every net mass is computed against the average tare.
                        for (int i = 0;  i < wazenia.Length; i++)
                        {
                            wazenia [i].Mass = c;
                        }

                        if (_wzorWazenia != null)
                            _wzorWazenia.Mass = c;


                        kontrolaRecord.sredniaTara = sredniaTary;

                        // The article tare is stored in the NetCal unit on both article objects,
                        // together with the time of determination, and then saved to the article
                        // database.
                        G.Towar.tara = b.Value;
                        Towar.tara = b.Value;
                        Towar.CzasowaSredniaTaraOstatnieWyznaczenie = DateTime.Now;
                        G.Towar.CzasowaSredniaTaraOstatnieWyznaczenie = DateTime.Now;
                        G.dbTowary.SaveChanges ();

                        // przypisanie tary w raporcie srednich tar
                        SredniaTaraRecord.przypisacTare = ENoYes.Yes;
                        kontrolaRecord.towarTara = Towar.tara;
                    }
                    // The result is saved whether or not the tare was applied. After that the tare
                    // mode is switched off in the graphic.
                    ZapiszKontrole (status);
                    wyznaczanaSredniaTara = false;
                    FormBase.Instance.KTPNetGraphicSetSredniaTaraMode (wyznaczanaSredniaTara);
                    // For articles with a timed average tare, the configuration flag is cleared.
                    // The next InicjalizujKontrole then uses the stored tare instead of weighing
                    // empties again.
                    if (Towar != null && Towar.CzasowaSredniaTaraAktywna == ENoYes.Yes)
                    {
                        Config.KtpNet [IndexKontroli].CzyWyznaczacSredniaTare = ENoYes.No;
                    }

                    // A tare-only run jumps straight to the summary state and stops. A normal
                    // control moves on to full weighing.
                    if (tylkoSredniaTara)
                    {
                        tylkoSredniaTara = false;
                        state.FastSwitchTo (EStateKTP.Podsumowanie);
                        state.HandleEvent (EEventKTP.Stop);
                    }
                    else
                        state.HandleEvent (EEventKTP.RozpocznijWazycSzarzePelne);
                }
            }
            // The statistics buffer is refreshed after every empty reading, including after a
            // restart.
            WyswietlBiezacaStatystyke ();
        }

        /// <summary>
        /// In the tare state this saves an average-tare entry instead of a control result:
        /// operator, article, count, X, S, the limit, status and the assignment flag.
        /// </summary>
        protected override void ZapiszKontrole (EStatusKontroliKTPNet status)
        {
            if (state.State == EStateKTP.ZwazPuste)
            {
                SredniaTaraKTPNetRecord maskaPomiar = new SredniaTaraKTPNetRecord ();
                maskaPomiar.idOper = G.Wazenie.idOper;
                maskaPomiar.idTowaru = Towar.id;
                maskaPomiar.time = DateTime.Now;
                maskaPomiar.liczbaPomiarow = aktPomiarSzarzy;
                maskaPomiar.sredniaTara = sredniaTary;
                maskaPomiar.odchStand = odchStandTary;
                maskaPomiar.grOdchStand = grOdchStandTary;
                maskaPomiar.status = status;
                // The next weighing id is read before the tare readings are added below.
                maskaPomiar.idPierwszegoWazenia = G.dbWazenia.GetNextId ();
                maskaPomiar.przypisacTare = SredniaTaraRecord.przypisacTare;

                if (G.Notatka != null)
                    maskaPomiar.idNotatki = G.Notatka.id;


                G.dbSredniaTaraNet.Add (maskaPomiar);
                // The entry's id is read only after Add. It is then copied to the control record
                // and to each tare reading.
                kontrolaRecord.idSredniejTary = maskaPomiar.id;

                // The watchdog is stopped before the series of adds. The writes end with a single
                // Flush.
                Watchdog.Instance.Stop ();

                // Only the aktPomiarSzarzy readings actually taken are written, not the whole
                // PackageCount array.
                for (int i = 0; i < aktPomiarSzarzy; i++)
                {
                    tary [i].idSredniaTara = maskaPomiar.id;
                    G.dbWazenia.Add (tary [i]);
                }

                G.dbWazenia.Flush ();
            }
            else
            {
                base.ZapiszKontrole (status);
            }
        }
        /// <summary>
        /// In the tare state this builds a fixed block of three lines. X and 0.25T appear from the
        /// first reading, and S and the verdict from the second. Each section ends with a line
        /// break even when it is empty. Unlike the final message, 0.25T and S are not rounded here.
        /// </summary>
        protected override void WyswietlBiezacaStatystyke ()
        {
            if (state.State == EStateKTP.ZwazPuste)
            {
                var tekst = new StringBuilder (256);
                if (aktPomiarSzarzy >= 1)
                {
                    tekst.Append ("X = ");
                    tekst.Append (Math.Round (sredniaTary, 3));
                    tekst.Append ("\r\n0.25T = ");
                    tekst.Append (grOdchStandTary);
                }
                tekst.Append ("\r\n");

                if (aktPomiarSzarzy >= 2)
                {
                    tekst.Append ("S = ");
                    tekst.Append (odchStandTary);
                }
                tekst.Append ("\r\n");

                if (aktPomiarSzarzy >= 2)
                {
                    tekst.Append (Txt.Get (Etxt.uniwWynik));
                    tekst.Append (": ");
                    // The verdict uses the same rule as the status: S at or above 0.25T is
                    // negative.
                    if (odchStandTary >= grOdchStandTary)
                        tekst.Append (Txt.Get (Etxt.uniwNegatywny));
                    else
                        tekst.Append (Txt.Get (Etxt.uniwPozytywny));
                }

                tekst.Append ("\r\n");

                tekstStatystyki = tekst.ToString ();
            }
            else
            {
                base.WyswietlBiezacaStatystyke ();
            }
        }

        /// <summary>
        /// Copies the live statistics into the shared average-tare report record, using the same
        /// status rule. It also forces the tare mode on and redraws the graphic.
        /// </summary>
        void OdswiezSredniaTareRecord ()
        {
            EStatusKontroliKTPNet status = (odchStandTary >= grOdchStandTary) ? EStatusKontroliKTPNet.ErrorAvg : EStatusKontroliKTPNet.OK;

            SredniaTaraRecord.idOper = G.Wazenie.idOper;
            SredniaTaraRecord.idTowaru = Towar.id;
            SredniaTaraRecord.time = DateTime.Now;
            SredniaTaraRecord.liczbaPomiarow = aktPomiarSzarzy;
            SredniaTaraRecord.sredniaTara = sredniaTary;
            SredniaTaraRecord.odchStand = odchStandTary;
            SredniaTaraRecord.grOdchStand = grOdchStandTary;
            SredniaTaraRecord.status = status;

            wyznaczanaSredniaTara = true;
            FormBase.Instance.KTPNetGraphicSetSredniaTaraMode (wyznaczanaSredniaTara);
            FormBase.Instance.RefreshKTPNetGraphic (true);
        }

        /// <summary>
        /// Entry point for a tare-only run. It publishes a new report record and prepares
        /// PackageCount records cloned from G.Wazenie. It then computes the S limit and starts
        /// empty weighing. For example, T1 = 4.5 with a multiplier of 1 gives a limit of 1.125.
        /// </summary>
        protected override void InicjalizujSredniaTare ()
        {
            base.InicjalizujSredniaTare ();

            tylkoSredniaTara = true;

            sredniaTaraRecord = new SredniaTaraKTPNetRecord ();
            G.RaportSrednieTaryKTPNet = SredniaTaraRecord;

            tary = new WazenieRecord[Towar.PackageCount];
            taryNNet = new double[Towar.PackageCount];
            taryG = new double[Towar.PackageCount];
            for (int i = 0; i < tary.Length; i++)
            {
                tary [i] = G.Wazenie.Clone ();
            }

            grOdchStandTary = kontrolaRecord.T1 * 0.25 / mnoznikJednostki;

            wyznaczanaSredniaTara = true;
            FormBase.Instance.KTPNetGraphicSetSredniaTaraMode (wyznaczanaSredniaTara);
            state.HandleEvent (EEventKTP.RozpocznijWazycSzarzePuste);

            // Inicjalizacja bufora wyœwietlanych statystyk
            WyswietlBiezacaStatystyke ();

            Parameters.forceParametersChanged ();
            FormBase.Instance.RefreshKTPNetGraphic (true);
        }
        /// <summary>
        /// When the configuration asks for an average tare, this repeats the tare-only setup
        /// without setting tylkoSredniaTara. Otherwise it builds a Gross from the article's stored
        /// tare and goes straight to full weighing.
        /// </summary>
        protected override void InicjalizujKontrole ()
        {
            base.InicjalizujKontrole ();

            if (Config.KtpNet [IndexKontroli].CzyWyznaczacSredniaTare == ENoYes.Yes)
            {
                sredniaTaraRecord = new SredniaTaraKTPNetRecord ();
                G.RaportSrednieTaryKTPNet = SredniaTaraRecord;

                tary = new WazenieRecord[Towar.PackageCount];
                taryNNet = new double[Towar.PackageCount];
                taryG = new double[Towar.PackageCount];
                for (int i = 0; i < tary.Length; i++)
                {
                    tary [i] = G.Wazenie.Clone ();
                }

                grOdchStandTary = kontrolaRecord.T1 * 0.25 / mnoznikJednostki;

                wyznaczanaSredniaTara = true;
                FormBase.Instance.KTPNetGraphicSetSredniaTaraMode (wyznaczanaSredniaTara);
                state.HandleEvent (EEventKTP.RozpocznijWazycSzarzePuste);
            }
            else
            {
                Meas measUsr = MassDisplay.ActivePlatformGlobal.GetMeas ();
                // Gross grams are obtained by converting the stored tare from the NetCal unit to
                // grams. The tare value recorded in the control and in the report is this gram
                // value.
                Net brutto = new Net (Towar.tara * UnitManager.GetMultiply (measUsr.Mass.NetCal.Unit, Unit.g), Unit.g, measUsr.Mass.NetAct.Precision);
                Net netto = new Net (Towar.tara, measUsr.Mass.NetCal.Unit, measUsr.Mass.NetCal.Precision);
                Gross g = new Gross (0, netto, brutto);
                // Assigning Mass inside foreach changes the stored records, so WazenieRecord is a
                // reference type.
                foreach (WazenieRecord record in wazenia)
                {
                    record.Mass = g;
                }

                if (_wzorWazenia != null)
                    _wzorWazenia.Mass = g;

                kontrolaRecord.sredniaTara = brutto.Value;
                G.RaportKontroliKTPNet.towarTara = brutto.Value;

                state.HandleEvent (EEventKTP.RozpocznijWazycSzarzePelne);
            }

            // Inicjalizacja bufora wyœwietlanych statystyk

            WyswietlBiezacaStatystyke ();

            Parameters.forceParametersChanged ();
            FormBase.Instance.RefreshKTPNetGraphic (true);
        }
        /// <summary>
        /// The second stage re-initialises full-batch weighing before the base message, because the
        /// tare is already known and no empty pass is needed.
        /// </summary>
        protected override void RozpocznijDrugiEtapKontroli ()
        {
            InicjalizujWazenieSzarzyPelne ();
            base.RozpocznijDrugiEtapKontroli ();
        }
    }
}
