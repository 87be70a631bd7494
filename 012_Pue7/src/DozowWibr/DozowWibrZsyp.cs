/*
 * Runs vibratory dosing on up to four weighing platforms, each channel (DozowWibr) in its own
 * thread, under one shared DozowWibrZsyp. A channel empties and zeroes its platform, then
 * repeatedly doses the product mass plus a learned correction, records a stable mass, waits for a
 * discharge permission, discharges and confirms. The coordinator guards three counters with
 * lock(this): pending permissions, unconfirmed discharges and started dosings. Channels call
 * CzyMoznaRozpoczac, CzekajNaPozwolenieZsypania, PotwierdzZakonczenieZsypywania and PrzerwanoCykl
 * in that order; once nothing is outstanding the summed mass goes to the save callback on the UI
 * thread.
 */
using System;
using System.Threading;
using Pue7.MultiDeviceCommunication;
using ResourcesDLL.Properties;
using System.Windows.Forms;
using Pue7.DataBase;

namespace Pue7.DozowWibr
{
    public class DozowWibrZsyp : IDisposable
    {
        /// <summary>
        /// Discharge permissions granted but not yet taken by a channel; ZezwolNaZsyp raises it to
        /// 1, a channel taking one lowers it, and a failed discharge gives it back.
        /// </summary>
        int liczbaZezwolenNaZsyp;
        /// <summary>
        /// Discharges a channel has begun but not yet confirmed; the save callback runs only when
        /// this and liczbaZezwolenNaZsyp are both 0.
        /// </summary>
        int liczbaNiepotwierdzonychZezwolen;
        /// <summary>
        /// Dosing cycles begun through CzyMoznaRozpoczac and not yet matched by a taken permission
        /// or an abort.
        /// </summary>
        int liczbaRozpoczetychDozowan;
        /// <summary>
        /// While true, CzyMoznaRozpoczac lets channels start new cycles without any permission
        /// limit.
        /// </summary>
        bool praca;
        double sumaMasDoZapisu;
        ZapiszWazenieIDajSygnalZakonczeniaCyklu funkcjaZapisu;
        DozowWibr[] canals = new DozowWibr[4];
        /// <summary>
        /// Latched fault: set whenever the fault signal is seen, cleared only through the setter or
        /// by Start while every channel is stopped.
        /// </summary>
        bool pamiecAwarii;
        /// <summary>
        /// Set by Dispose so that CzekajNaPozwolenieZsypania stops waiting and returns false.
        /// </summary>
        bool zwolniony;

        public DozowWibrZsyp(ZapiszWazenieIDajSygnalZakonczeniaCyklu func)
        {
            funkcjaZapisu = func;

            // Each DozowWibr starts its thread in its constructor, so all four channels are
            // running, idle in Stop, once this returns.
            for (int i = 0; i < canals.Length; i++)
                canals[i] = new DozowWibr(i, this);
        }

        public void Dispose()
        {
            zwolniony = true;
            for (int i = 0; i < canals.Length; i++)
                canals[i].Dispose();
        }

        /// <summary>
        /// Clears all counters and the unsaved mass; with a null record the channels keep their
        /// previous corrections.
        /// </summary>
        public void NewTowarSelected(TowarRecord record)
        {
            liczbaZezwolenNaZsyp = 0;
            liczbaNiepotwierdzonychZezwolen = 0;
            liczbaRozpoczetychDozowan = 0;
            sumaMasDoZapisu = 0;

            if (record != null)
            {
                canals[0].UstawPoprawke(record.poprawkaKanal1);
                canals[1].UstawPoprawke(record.poprawkaKanal2);
                canals[2].UstawPoprawke(record.poprawkaKanal3);
                canals[3].UstawPoprawke(record.poprawkaKanal4);
            }
        }

        public bool Awaria
        {
            get
            {
                // Reading the property latches the signal, so a fault that has since cleared still
                // reports true.
                if (SignalState.Awaria.State)
                    pamiecAwarii = true;

                return pamiecAwarii;
            }

            set
            {
                pamiecAwarii = value;
            }
        }

        public bool Start()
        {
            if (G.CheckPermission(EPermission.Oper) == false)
            {
                Pue7MessageBox.Show(Etxt.msgBrakUprawnien, 3000);
                return false;
            }

            if (G.Towar == null)
            {
                Pue7MessageBox.Show(Txt.Get(Etxt.msgNieWybranoTowaru), 3000);
                return false;
            }

            // A latched fault is cleared only when all channels are stopped; during work it keeps
            // blocking Start.
            if (IsWorking() == false)
            {
                pamiecAwarii = false;
            }

            if (Awaria == true)
            {
                Pue7MessageBox.Show(Txt.Get(Etxt.enumActionAwaria), 3000);
                return false;
            }

            // Counters reset only on a transition into work, so calling Start again during work
            // keeps outstanding permissions.
            if (praca == false)
            {
                liczbaZezwolenNaZsyp = 0;
                liczbaNiepotwierdzonychZezwolen = 0;
                liczbaRozpoczetychDozowan = 0;
            }

            praca = true;

            // Only the first WeighingModuleCount channels are started; Start on a channel has an
            // effect only when it is in Stop.
            for (int nr = 0; nr < Pue7Device.Instance.WeighingModuleCount; nr++)
                canals[nr].Start();

            return true;
        }

        public void Stop()
        {
            // Only ends unlimited cycling; channels continue under permission counting and leave
            // their loop once CzyMoznaRozpoczac returns false.
            praca = false;
        }

        public bool IsWorking()
        {
            for (int i = 0; i < canals.Length; i++)
                if (canals[i].IsWorking())
                    return true;

            return false;
        }

        public DozowWibr this[int index]
        {
            get
            {
                if (index < 0 || index >= canals.Length)
                    throw new IndexOutOfRangeException();

                return canals[index];
            }
        }

        public void ZezwolNaZsyp()
        {
            if (G.Towar == null)
                return;

            lock (this)
            {
                // A permission is granted only when none is pending and no discharge is
                // unconfirmed, so requests while one is outstanding are ignored.
                if (liczbaZezwolenNaZsyp <= 0 & liczbaNiepotwierdzonychZezwolen <= 0)
                {
                    if (liczbaZezwolenNaZsyp < 1)
                        liczbaZezwolenNaZsyp = 1;

                    liczbaNiepotwierdzonychZezwolen = 0;
                }
            }
        }

        public bool CzyMoznaRozpoczac()
        {
            lock (this)
            {
                // Example: praca false, one permission, none started gives true and started
                // becomes 1; the next call sees 1 < 1 and gives false, and after the permission is
                // taken calls stay false until another is granted.
                bool moznaRozpoczac = praca || liczbaRozpoczetychDozowan < liczbaZezwolenNaZsyp;

                if (moznaRozpoczac)
                    liczbaRozpoczetychDozowan++;

                return moznaRozpoczac;
            }
        }

        /// <summary>
        /// Blocks, polling every 100 ms, and returns false on a fault or once disposed. In Impuls
        /// mode a pending permission is enough; otherwise the external permission signal must also
        /// be active.
        /// </summary>
        public bool CzekajNaPozwolenieZsypania()
        {
            while (true)
            {
                if (this.Awaria == true || zwolniony)
                    return false;

                lock (this)
                {
                    if (liczbaZezwolenNaZsyp > 0)
                    {
                        if (SignalState.ZezwolenieZsypu.State ||
                            Config.DozWibr.TrybZezwZsypu == ETrybZezwoleniaZsypu.Impuls)
                        {
                            // Taking a permission moves the cycle from started to unconfirmed: one
                            // fewer started dosing and pending permission, one more discharge
                            // awaiting confirmation.
                            liczbaRozpoczetychDozowan--;
                            liczbaZezwolenNaZsyp--;
                            liczbaNiepotwierdzonychZezwolen++;

                            return true;
                        }
                    }
                }

                Thread.Sleep(100);
            }
        }

        public void PotwierdzZakonczenieZsypywania(double masa, byte nrPlatformy)
        {
            lock (this)
            {
                if (liczbaNiepotwierdzonychZezwolen > 0)
                    liczbaNiepotwierdzonychZezwolen--;

                // Masses from all confirmed discharges add up until the save runs.
                sumaMasDoZapisu += masa;

                if (liczbaZezwolenNaZsyp <= 0 && liczbaNiepotwierdzonychZezwolen <= 0)
                {
                    // Invoke blocks until the UI thread has run the callback, with this lock still
                    // held; the platform number passed is the last confirming channel's. Example:
                    // one permission taken, then confirmation with 1.2 leaves both counts at 0, so
                    // the callback gets 1.2 and the sum resets.
                    FormBase.Instance.Invoke(funkcjaZapisu, sumaMasDoZapisu, nrPlatformy);
                    sumaMasDoZapisu = 0;
                }
            }
        }

        internal void PrzerwanoCykl(EtapProcesu etap)
        {
            lock (this)
            {
                // Undoes the counters of the stage the channel stopped in: an aborted dosing
                // returns its started slot, a failed discharge returns its permission for another
                // channel to take, and Zakonczony changes nothing.
                switch (etap)
                {
                    default:
                        break;

                    case EtapProcesu.Dozowanie:
                        liczbaRozpoczetychDozowan--;
                        break;

                    case EtapProcesu.Zsypywanie:
                        liczbaNiepotwierdzonychZezwolen--;
                        liczbaZezwolenNaZsyp++;
                        break;
                }
            }
        }
    }

    public class DozowWibr : IDisposable
    {
        Thread thread;
        /// <summary>
        /// Null when the platform is not a Pue7WeighingModule; the constructor only reports this
        /// with a message.
        /// </summary>
        Pue7WeighingModule measDevice;
        DozowWibrZsyp zsyp;
        byte nrPlatformy;
        PoprawkaDozowania Poprawka = new PoprawkaDozowania(0);
        /// <summary>
        /// Cleared by Dispose; watek checks it at its outer loop and in its Stop wait.
        /// </summary>
        bool pracuj = true;
        /// <summary>
        /// Stable net mass of the last dosing, passed to the coordinator on confirmation.
        /// </summary>
        double lastMeas;
        /// <summary>How long a discharge opens the platform.</summary>
        const int CZAS_ZSYPU_MS = 2000;
        EDozowWibrState state;

        public EDozowWibrState State
        {
            get
            {
                return state;
            }
        }

        public Pue7WeighingModule MeasDevice
        {
            get
            {
                return measDevice;
            }
        }

        public DozowWibr(int nrPlatformy, DozowWibrZsyp zsyp)
        {
            this.nrPlatformy = (byte)nrPlatformy;
            measDevice = Pue7Device.Instance[nrPlatformy] as Pue7WeighingModule;

            if (measDevice == null)
                Pue7MessageBox.Show("Error\r\nNot all platforms are internal Pue7 platforms");

            this.zsyp = zsyp;
            // The thread starts at once and waits in Stop until Start is called.
            thread = new Thread(watek);
            thread.Start();
        }

        public void Dispose()
        {
            pracuj = false;
            thread = null;
        }

        public void UstawPoprawke(double value)
        {
            // Replaces the correction and shows it with the platform's precision and unit; the
            // measurement text is cleared.
            Poprawka = new PoprawkaDozowania(value);
            Meas meas = Pue7Device.Instance[nrPlatformy].GetMeas();
            string unit = UnitManager.GetUnitAsString(meas.Mass.NetCal.Unit);
            FormBase.DozWibrUpdateTextInfo(nrPlatformy, "", Poprawka.Value.ToString("F" + meas.Mass.NetCal.Precision) + " " + unit);
        }

        bool Dozuj()
        {
            SetState(EDozowWibrState.Dozowanie);
            // The product's mass (fast stage to its fast mass) with the learned correction, at
            // full power (the module's maximum vibrator powers bound it).
            if (!measDevice.WibrDozuj(G.Towar.masa + Poprawka.Value, 100, G.Towar.massFast + Poprawka.Value, 100))
                return false;

            EDosingStatus status;
            // Polls every 100 ms while the module reports dosage; a fault stops the vibrators, and
            // any final status other than finished counts as failure.
            do
            {
                if (zsyp.Awaria)
                {
                    measDevice.WibrZatrzymaj();
                    return false;
                }

                SleepMoment();
                status = measDevice.WibrGetStatus();
            }
            while (status == EDosingStatus.dosage);

            return status == EDosingStatus.finished;
        }

        bool ZapamietajMase()
        {
            SetState(EDozowWibrState.Zapisywanie);

            while (true)
            {
                if (zsyp.Awaria)
                    return false;

                Meas meas = measDevice.GetMeas();

                // Waits, polling every 100 ms, for a stable positive net mass; unstable or
                // non-positive readings keep it waiting until a fault ends it.
                if (meas.IsStab && meas.Mass.NetCal.Value > 0)
                {
                    lastMeas = meas.Mass.NetCal.Value;
                    // The error fed to the correction is target plus current correction minus
                    // measured, bounded by the product's poprawkaMax; for target 100, correction 2
                    // and measured 101 it passes 1.
                    Poprawka.Add(G.Towar.masa + Poprawka.Value - lastMeas, G.Towar.poprawkaMax);
                    string unit = UnitManager.GetUnitAsString(meas.Mass.NetCal.Unit);

                    FormBase.DozWibrUpdateTextInfo(nrPlatformy, meas.ToString() + " " + unit, Poprawka.Value.ToString("F" + meas.Mass.NetCal.Precision) + " " + unit);
                    return true;
                }

                SleepMoment();
            }
        }

        public bool Zsypuj()
        {
            SetState(EDozowWibrState.Zsypywanie);
            measDevice.WibrZsyp(CZAS_ZSYPU_MS);

            EZsypStatus status;
            do
            {
                if (zsyp.Awaria)
                    return false;

                Thread.Sleep(200);
                status = this.MeasDevice.WibrZsypStatus();
            }
            while (status == EZsypStatus.start || status == EZsypStatus.commError);

            if (status != EZsypStatus.end)
                Thread.Sleep(5000);

            return true;
        }

        bool Zeruj()
        {
            SetState(EDozowWibrState.Zerowanie);

            // A non-zero result from ZeroingAndCheck is treated as failure; a fault seen after
            // zeroing also fails.
            if (measDevice.ZeroingAndCheck() != 0)
                return false;

            if (zsyp.Awaria)
                return false;

            return true;
        }

        public void watek()
        {
            try
            {
                while (pracuj)
                {
                    SetState(EDozowWibrState.Stop);
                    // Start moves the state to Zsypywanie, which ends this wait.
                    while (state == EDozowWibrState.Stop && pracuj)
                        SleepMoment();

                    // A first discharge and a 2 s pause empty the platform before it is zeroed.
                    if (pracuj && Zsypuj())
                    {
                        Thread.Sleep(2000);

                        if (Zeruj())
                        {
                            // Tracks the stage to undo if the loop ends: Dozowanie covers dosing,
                            // storing and waiting for permission, Zsypywanie covers the discharge
                            // itself, and Zakonczony means nothing to undo, including when
                            // CzyMoznaRozpoczac returned false.
                            EtapProcesu przerwanyEtap = EtapProcesu.Zakonczony;
                            while (zsyp.CzyMoznaRozpoczac())
                            {
                                przerwanyEtap = EtapProcesu.Dozowanie;
                                if (Dozuj() == false)
                                    break;

                                Thread.Sleep(1000);

                                if (ZapamietajMase() == false)
                                    break;

                                SetState(EDozowWibrState.OczekiwanieNaZsyp);
                                if (zsyp.CzekajNaPozwolenieZsypania() == false)
                                    break;

                                przerwanyEtap = EtapProcesu.Zsypywanie;
                                bool ok = Zsypuj();
                                if (ok == false)
                                    break;

                                zsyp.PotwierdzZakonczenieZsypywania(lastMeas, nrPlatformy);
                                przerwanyEtap = EtapProcesu.Zakonczony;
                            }
                            zsyp.PrzerwanoCykl(przerwanyEtap);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged and the thread method returns, so this channel stops
                // cycling.
                ex.AddExceptionToErrorLog();
            }
        }

        void SetState(EDozowWibrState state)
        {
            this.state = state;
            FormBase.DozWibrUpdateState(nrPlatformy, state);
        }

        public void Start()
        {
            // Only a stopped channel is started, and it begins with the emptying discharge.
            if (state == EDozowWibrState.Stop)
                SetState(EDozowWibrState.Zsypywanie);
        }

        public bool IsWorking()
        {
            // Every state but Stop counts as working, including waiting for a permission.
            return state != EDozowWibrState.Stop;
        }

        private void SleepMoment()
        {
            Thread.Sleep(100);
        }

        public double LastMeas
        {
            get
            {
                return lastMeas;
            }
        }
    }
}
