/*
 * Runs a tablet mass check: a state machine goes from idle through zeroing, dosing, weighing and
 * taring, one round per tablet, until the configured batch count is reached, then saves a report
 * with mean and standard deviation and offers to print it. A 750 ms timer polls the active
 * platform's zeroing and taring status and raises the events that move the machine on. Stable
 * readings in the weighing state record each tablet. Start creates the report and statistics that
 * every later step reads. Stop from an active state asks for confirmation and restores zeroing
 * permission and platform switching.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Pue7.MultiDeviceCommunication;
using Pue7.DataBase;

namespace Pue7
{
    /// <summary>An operation mode for checking tablet masses.</summary>
    public class WorkModeTabletki : WorkMode
    {
        DozownikTabletek deviceDozownik;
        DTStatistics dTStats;
        /// <summary>
        /// True once a tare command has been accepted; from then on the timer polls the tare status
        /// instead of sending the command again. MoveNext sets it for each new tablet.
        /// </summary>
        bool tarSuccess;
        StateMachine<EStateDT, EEventDT> state = new StateMachine<EStateDT, EEventDT>(EStateDT.Postoj);
        Timer statusTimer = new Timer();
        /// <summary>
        /// Enabled from construction, so it ticks while idle too, but its handler acts only in the
        /// zeroing and taring states.
        /// </summary>
        Timer tarZerStatusTimer = new Timer();
        /// <summary>
        /// Batch number: edited in IsStartPossible when configured, otherwise emptied, and copied
        /// into each new report.
        /// </summary>
        String16 nrPartii;
        /// <summary>
        /// Created by Start for each run, filled by Zapisz and shown by WyswietlPodsumowanie.
        /// </summary>
        TabletkarkaKontrola raport;

        public WorkModeTabletki(FormBase form)
            : base(form, Etxt.modTabletkarka)
        {
            // The StartStop action only raises Start; stopping goes through the separate Stop
            // action.
            AddAction((EAction)EActionTabletki.StartStop, () => state.HandleEvent(EEventDT.Start));
            AddAction((EAction)EActionTabletki.Stop, () => state.HandleEvent(EEventDT.Stop));

            tarZerStatusTimer.Interval = 750;
            tarZerStatusTimer.Tick += new EventHandler(tarringStatusTimer_Tick);
            tarZerStatusTimer.Enabled = true;

            deviceDozownik = new DozownikTabletek();
            deviceDozownik.NewDTStatus += new DozownikTabletek.DTStatusEventHandler(deviceDozownik_NewDTStatus);

            // IsStartPossible is the condition for leaving Postoj and also sends the zeroing
            // command that the timer then polls in Zerowanie.
            state.AddTransition(EStateDT.Postoj, EStateDT.Zerowanie, EEventDT.Start, this.IsStartPossible, Start);
            state.AddTransition(EStateDT.Zerowanie, EStateDT.Dozowanie, EEventDT.ZeroingSucceed, null, Dose);
            state.AddTransition(EStateDT.Dozowanie, EStateDT.Wazenie, EEventDT.DosingFinished, null, null);
            state.AddTransition(EStateDT.Wazenie, EStateDT.Tarowanie, EEventDT.MoveNext, null, MoveNext);
            state.AddTransition(EStateDT.Tarowanie, EStateDT.Dozowanie, EEventDT.TarroingSucceed, null, TarroingSucceed);
            state.AddTransition(EStateDT.Wazenie, EStateDT.Podsumowanie, EEventDT.Zakoncz, null, ZapiszIPodsumuj);
            // The combined states let Stop from any of the four working states go through the
            // CzyPrzerwac confirmation before Przerwij.
            state.AddTransition(EStateDT.Dozowanie | EStateDT.Zerowanie | EStateDT.Tarowanie | EStateDT.Wazenie, EStateDT.Postoj, EEventDT.Stop, this.CzyPrzerwac, Przerwij);
            // The summary leaves on Stop without confirmation; WyswietlPodsumowanie raises that
            // Stop once its dialog closes.
            state.AddTransition(EStateDT.Podsumowanie, EStateDT.Postoj, EEventDT.Stop, null, Zakoncz);
        }

        /// <summary>Disposer.</summary>
        public override void Dispose()
        {
            deviceDozownik.Dispose();
            tarZerStatusTimer.Enabled = false;
            base.Dispose();
        }

        /// <summary>Creates a new set of parameters for this mode.</summary>
        public override StdCatalog PrepareLocalParameters()
        {
            return Parameters.CreateParametersTabletkarka();
        }

        void tarringStatusTimer_Tick(object sender, EventArgs e)
        {
            // On success the machine moves to dosing; any status other than success or in-process
            // sends zeroing again, so a failed zero is retried on every tick.
            if (state.State == EStateDT.Zerowanie)
            {
                EZerTarStatus status = MassDisplay.ActivePlatformGlobal.ZeroingStatus();
                if (status == EZerTarStatus.Succeed) state.HandleEvent(EEventDT.ZeroingSucceed);
                else if (status != EZerTarStatus.InProcess) MassDisplay.ActivePlatformGlobal.Zeroing();
            }
            else if (state.State == EStateDT.Tarowanie)
            {
                // The tare command is resent each tick until accepted; after that a failed status
                // also triggers a new tare, while success moves on to dosing.
                if (!tarSuccess) tarSuccess = MassDisplay.ActivePlatformGlobal.Tarring();
                else
                {
                    EZerTarStatus status = MassDisplay.ActivePlatformGlobal.TarringStatus();
                    if (status == EZerTarStatus.Succeed) state.HandleEvent(EEventDT.TarroingSucceed);
                    else if (status != EZerTarStatus.InProcess) MassDisplay.ActivePlatformGlobal.Tarring();
                }
            }
        }

        void deviceDozownik_NewDTStatus(object sender, DTStatusEventArgs e)
        {
        }

        protected override void UpdateTextData()
        {
            StringBuilder sb = new StringBuilder(256);
            // Side 1 gets a status line for the state plus, in dosing, taring and weighing, the
            // progress block; sides 0 and 2 carry only their configured patterns.
            switch (state.State)
            {
                case EStateDT.Postoj:
                    sb.Append(" ");
                    sb.Append(Txt.Get(Etxt.uniwRozpocznijWazenie));
                    sb.Append("\r\n");
                    break;

                case EStateDT.Zerowanie:
                    sb.Append(" ");
                    sb.Append(Txt.Get(Etxt.uniwInicjalizacja));
                    sb.Append("\r\n");
                    break;
                case EStateDT.Dozowanie:
                    sb.Append(" ");
                    sb.Append(Txt.Get(Etxt.enumDozowanie));
                    sb.Append("\r\n");
                    AppendProgress(sb);
                    break;
                case EStateDT.Tarowanie:
                    sb.Append(" ");
                    sb.Append(Txt.Get(Etxt.enumAutotaraSumaWszystkich));
                    sb.Append("\r\n");
                    AppendProgress(sb);
                    break;
                case EStateDT.Wazenie:
                    sb.Append(" ");
                    sb.Append(Txt.Get(Etxt.uniwOczekiwanieNaStabilny));
                    sb.Append("\r\n");
                    AppendProgress(sb);
                    break;
                case EStateDT.Postoj | EStateDT.Dozowanie:
                    break;

            }
            sb.Append(Var.Format(Config.Display.WzorzecWyswietlaniaDozowWibr[1]));
            form.UpdateTextDataSides(sb.ToString(), 1);
            form.UpdateTextDataSides(Var.Format(Config.Display.WzorzecWyswietlaniaDozowWibr[0]), 0);
            form.UpdateTextDataSides(Var.Format(Config.Display.WzorzecWyswietlaniaDozowWibr[2]), 2);

            FormBase.Instance.RefreshLabels();
        }

        /// <summary>Performs all actions necessary after selection has changed.</summary>
        public override void TowarSelected(TowarRecord asort)
        {
            base.TowarSelected(asort);
            // Limits are set only when the product defines a nonzero percentage. Otherwise the
            // previous ZENDELIO.Progi stay in force. For example, masa 200 with Min 10 and Max 5 gives
            // 180..210.
            if ((asort != null) && (asort.Progi.Min != 0 || asort.Progi.Max != 0))
            {
                MinMax progi = new MinMax();
                progi.Min = asort.masa - asort.Progi.Min * asort.masa / 100;
                progi.Max = asort.masa + asort.Progi.Max * asort.masa / 100;
                ZENDELIO.Progi = progi;
                // The same limits are also stored for the active platform's own slot.
                ZENDELIO.ProgiPlatform[MassDisplay.ActivePlatformGlobal.PlatformIndex] = progi;
            }
        }

        void AppendProgress(StringBuilder str)
        {
            str.Append(" ");
            str.Append("P ");
            // Shows the tablet now being weighed, so after two recorded tablets of 20 it reads "P
            // 3/20".
            str.Append(dTStats.pillsDosed + 1);
            str.Append("/");
            str.Append(dTStats.pillsToDose);
            str.Append("\r\n"); ;
            str.Append(" ");
            str.Append("DX: ");
            // Prints up to twelve decimals and drops trailing zeros.
            str.Append(dTStats.srednia.ToString("0.############"));
            str.Append("\r\n");
            str.Append(" ");
            str.Append("S: ");
            str.Append(dTStats.odchStd.ToString("0.############"));
            str.Append("\r\n");
        }

        /// <summary>Passes commad from panel or remote control source to be executed in this mode.</summary>
        public override EAction GetAction(EActionSource source)
        {
            return base.GetAction(source);
        }

        void StartDosing(int power)
        {
            deviceDozownik.StartDosing(power);
            deviceDozownik.AskForStatus = true;
        }

        public override bool InProcess
        {
            // Every state except idle counts as running, including the summary.
            get { return state.State != EStateDT.Postoj; }
        }

        public override bool SubModInProcess(int smIdx)
        {
            return state.State != EStateDT.Postoj;
        }

        protected override void CalculateNewWeight()
        {
            // A tablet is recorded only for a stable net mass above the platform's LO threshold
            // while weighing; recording then moves the state to taring, so the same stable reading
            // is not stored twice.
            if (G.Pomiar.Mass.NetCal.IsMass && G.Pomiar.IsStab && G.Pomiar.Mass.NetCal.Value > 
                MassDisplay.ActivePlatformGlobal.ThresholdLO && state.State == EStateDT.Wazenie)
                ZapiszWazenie();
        }
    #region I/O Events handlers

        void Start()
        {
            // Manual tare/zero and platform switching stay locked for the whole run; Zakoncz
            // unlocks them.
            PermitTarringZeroing = false;
            MassDisplay.AllowGlobalPlatformChanging = false;
            raport = new TabletkarkaKontrola();
            raport.idTowar = G.Towar.id;
            // Operator id 0 is stored when nobody is logged in.
            raport.idOper = (uint)(G.Oper != null ? G.Oper.id : 0);
            raport.nrPartii = nrPartii;
            raport.timeStart = DateTime.Now;
            raport.licznoscPartii = Config.Tabletkarka.LicznoscPartii;
            raport.status = EStatusKontrolaTabl.EUnfinished;
            raport.liczbaT1M = raport.liczbaT1P = raport.liczbaT2M = raport.liczbaT2P = 0;
            G.RaportTabletkarka = raport;
            // The measurement array is sized to the batch count, and the current weighing record
            // is cloned as the template for every tablet record saved later.
            dTStats = new DTStatistics(Config.Tabletkarka.LicznoscPartii, G.Wazenie.Clone());
        }

        void Dose()
        {
        }

        void MoveNext()
        {
            // The result tells the timer whether the tare still has to be resent.
            tarSuccess = MassDisplay.ActivePlatformGlobal.Tarring();
        }

        void TarroingSucceed()
        {
        }

        void ZapiszWazenie()
        {
            // The slot at pillsDosed is the next free one; the count is raised only after both
            // time and mass are stored.
            dTStats.pomiary[dTStats.pillsDosed].Time = DateTime.Now;
            dTStats.pomiary[dTStats.pillsDosed].Mass = G.Pomiar.Mass;
            dTStats.pillsDosed++;

            double sum = 0;
            int i;
            for (i = 0; i < dTStats.pillsDosed; i++)
                sum += dTStats.pomiary[i].Mass.NetCal;
            // Mean and deviation are recomputed over all tablets each time. For 100 and 102 the
            // mean is 101, the squared differences sum to 2, divided by n−1 = 1 gives S ≈ 1.414.
            dTStats.srednia = sum / dTStats.pillsDosed;

            double OdchStd = 0;
            for (int ii = 0; ii < dTStats.pillsDosed; ii++)
            {
                double diff = dTStats.pomiary[ii].Mass.NetCal - dTStats.srednia;
                OdchStd = OdchStd + (diff * diff);
            }
            // The sample deviation needs at least two tablets; with one it keeps its previous
            // value of 0.
            if (dTStats.pillsDosed > 1)
                dTStats.odchStd = Math.Sqrt(OdchStd / (dTStats.pillsDosed - 1));

            // With a batch of 20, tablets 1 to 19 lead to taring before the next one, and the 20th
            // ends the run with the summary.
            if (dTStats.pillsDosed < dTStats.pillsToDose)
            {
                state.HandleEvent(EEventDT.MoveNext);
            }
            else
                state.HandleEvent(EEventDT.Zakoncz);
        }

        void ZapiszIPodsumuj()
        {
            // The run is saved as finished first; the dialog is posted to the form's thread, so
            // the Stop it raises is handled after the current transition completes.
            Zapisz(false);

            form.BeginInvoke(new InvokeDelegate(WyswietlPodsumowanie));
        }

        private delegate void InvokeDelegate();

        void WyswietlPodsumowanie()
        {
            StringBuilder sb = new StringBuilder(256);
            sb.Append("N=");
            sb.Append(G.RaportTabletkarka.licznoscPartii);
            sb.Append("\r\n");
            sb.Append("DX=");
            sb.Append(raport.srednia.ToString("0.############"));
            sb.Append("\r\n");
            sb.Append("S=");
            sb.Append(raport.odchStand.ToString("0.############"));
            sb.Append("\r\n");
            sb.Append("\r\n");
            sb.Append(Txt.Get(Etxt.msgCzyWydrukowacRaport));

            // The report text is built once, and each OK prints another copy until Cancel is
            // chosen.
            string raportStr = raport.PerformPrint(false, Config.Printer[0]);
            Pue7MessageBox form = Pue7MessageBox.Create("", sb.ToString(), MessageBoxButtons.OKCancel, 0);
            while (form.ShowDialog() == DialogResult.OK)
                Printer.Print(raportStr, 0);
            form.Dispose();
            
            state.HandleEvent(EEventDT.Stop);
        }

        void Zakoncz()
        {
            PermitTarringZeroing = true;
            MassDisplay.AllowGlobalPlatformChanging = true;
            // Clears the shared report reference after every finished or interrupted run.
            G.RaportTabletkarka = null;
        }

        void Zapisz(bool przerwano)
        {
            raport.timeStop = DateTime.Now;
            raport.srednia = dTStats.srednia;
            raport.odchStand = dTStats.odchStd;
            raport.status = przerwano ? EStatusKontrolaTabl.EUserInterrupted : EStatusKontrolaTabl.EFinished;

            // Taken before any tablet record is added, so it is the id the first tablet of this
            // run will get.
            raport.idPierwszegoWazenia = G.dbWazenia.GetNextId();
            // Tolerance widths come from the product percentages: masa 200 with Min 10 gives 20.
            // Tablets below mean−20 count as T1M, and below mean−40 also as T2M, so T2 tablets are
            // counted in T1 as well. The limits are measured from the run's mean, not the nominal
            // mass.
            double lookedFor = G.Towar.Progi.Min * G.Towar.masa / 100;
            double lookedFor2 = G.Towar.Progi.Max * G.Towar.masa / 100;

            for (int i = 0; i < dTStats.pillsDosed; i++)
            {
                if (dTStats.pomiary[i].Mass.NetCal.Value < (dTStats.srednia - (lookedFor * 2)))
                    raport.liczbaT2M += 1;
                if (dTStats.pomiary[i].Mass.NetCal.Value < (dTStats.srednia - (lookedFor)))
                    raport.liczbaT1M += 1;
                if (dTStats.pomiary[i].Mass.NetCal.Value > (dTStats.srednia + (lookedFor2 )))
                    raport.liczbaT1P += 1;
                if (dTStats.pomiary[i].Mass.NetCal.Value > (dTStats.srednia + (lookedFor2 * 2)))
                    raport.liczbaT2P += 1;
            }
           
            
            

            // The report is added before the tablet records, which take raport.id as their link.
            G.dbTabletkarkaKontrola.Add(raport);

            for (int i = 0; i < dTStats.pillsDosed; i++)
            {
                // Each tablet gets a copy of the template with its own time and mass and is also
                // fed into the global statistics.
                WazenieRecord newTabletka = dTStats.wazenie.Clone();

                newTabletka.time = dTStats.pomiary[i].Time;
                newTabletka.Mass = dTStats.pomiary[i].Mass;

                newTabletka.idKontrolaTabl = raport.id;
                G.dbWazenia.Add(newTabletka);
                ZENDELIO.Statistics.Z.Add(newTabletka.Mass.NetCal.Value, newTabletka.Mass.BruttoCal, newTabletka.Mass.NetCal.Unit);
            }

            // Written out once, after all tablets of the run have been added.
            G.dbWazenia.Flush();

            raport.PerformPrint(false, Config.Printer[0]);
        }

        #endregion

        private bool IsStartPossible()
        {
            // Start is refused while running, without operator permission or with no product
            // selected.
            if (InProcess) return false;

            if (!G.CheckPermission(EPermission.Oper)) { Pue7MessageBox.ShowSingle(Etxt.msgBrakUprawnien, 3000); return false; }
            if (G.Towar == null) { Pue7MessageBox.Show(Txt.Get(Etxt.msgNieWybranoTowaru), 3000); return false; }

            // When the batch number is asked for, it is limited to 16 characters, and cancelling
            // the edit cancels the start.
            if (Config.Tabletkarka.PytajONrPartii == ENoYes.Yes)
            {
                string tmpAsString = nrPartii.Text;
                if (DialogResult.OK != FormEdit.EditText(Etxt.paramNumerPartii, ref tmpAsString, true, 16, false))
                    return false;
                nrPartii.Text = tmpAsString;
            }

            else nrPartii.Text = string.Empty;

            // The zeroing command is sent here; if it is refused, an error is shown and the run
            // does not begin.
            if (!MassDisplay.ActivePlatformGlobal.Zeroing())
            { Pue7MessageBox.Show(Txt.Get(Etxt.msgBladOperacji), 3000); return false; }

            return true;
        }

        private bool CzyPrzerwac()
        { return Pue7MessageBox.Show(Etxt.askCzyPrzerwacProces, MessageBoxButtons.OKCancel) == DialogResult.OK; }

        void Przerwij()
        {
            // Status polling is switched off before dosing stops. An interrupted run is not saved:
            // only the locks are released and the shared report is cleared.
            deviceDozownik.AskForStatus = false;
            deviceDozownik.StopDosing();
            Zakoncz();
        }
    } //class

    /// <summary>
    /// Held as a struct field, so code writes straight into the field's copy, while the pomiary
    /// array is shared by reference.
    /// </summary>
    public struct DTStatistics
    {
        public int pillsToDose;
        public int pillsDosed;

        public TimeAndMeas[] pomiary;
        public WazenieRecord wazenie;
        public double odchStd;
        public double srednia;


        public DTStatistics(int pillsToDose,WazenieRecord w)
        {
            this.pillsToDose = pillsToDose;
            pillsDosed = 0;
            odchStd = 0;
            srednia = 0;
            // One slot per tablet of the batch; the run ends once pillsDosed reaches this length,
            // so indexing stays in range.
            pomiary = new TimeAndMeas[pillsToDose];
            wazenie = w;
        }
       
    }//struct 

} //namespace
