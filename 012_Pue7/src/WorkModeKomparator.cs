/*
 * Runs a comparison of A and B weighings as a work mode: a state machine moves one step for each
 * accepted weighing and records A, B, (B) and A readings in ABA or 2A2B order. When the static
 * karuzela device is set, each step also tells it which position to place on the pan, with 0 for A
 * and actualTest + 1 for B. Start checks permissions and device status, then InicjalizujKomparacje
 * asks for numbers and allocates weightTests before the Start event enters the optional Rozbieg
 * run-in. Each A2 step updates a difference r, a running mean and a standard deviation. After the
 * configured count, results go to the comparison and weighing databases and a summary moves on to
 * the next B or stops. Stop or a carousel warning saves the partial sequence, and Finalizuj
 * releases the locks taken at initialization.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Pue7.DataBase;
using System.Drawing;
using InTheHand.Net.Sockets;
using Pue7.MultiDeviceCommunication;
using System.Collections.Generic;

namespace Pue7
{
    public class WorkModeKomparator : WorkModeEwidencja
    {        
        /// <summary>
        /// Upper bound used to clamp Config.Komparator.LiczbaPomiarow when sizing each pomiary
        /// array.
        /// </summary>
        public const int MAX_LICZBA_POMIAROW = 999;
        public const int MAX_LICZBA_ODWAZNIKOW_T = 3;

        /// <summary>
        /// Index into weightTests for the B currently being compared; WyswietlPodsumowanie advances
        /// it before NextTest.
        /// </summary>
        int actualTest;
        /// <summary>
        /// Number of B weights in one run: LiczbaWzorcowBadanych for a ROUND_FOR_4 carousel,
        /// otherwise 1.
        /// </summary>
        private int liczbaOdważnikow = 1;
        WeightTest[] weightTests;
        /// <summary>
        /// One reference number shared by every entry in weightTests, entered once per run.
        /// </summary>
        string referenceNr;
        string zlecenieNr;
        /// <summary>
        /// Record for the current B, created anew by RozpocznijKomparacjeOdwaznika and filled in by
        /// ZapiszKomparacje.
        /// </summary>
        KomparatorKontrola kontrola;
        /// <summary>
        /// Set by karuzela_WarningActive and cleared only by InicjalizujKomparacje; while set,
        /// CzyPrzerwac stops without asking.
        /// </summary>
        bool SafetyButtonPressed;
        bool DoorsOpen;
        /// <summary>
        /// Starts in Postoj, the only state that InProcess treats as not running.
        /// </summary>
        StateMachine<EStateKomparator, EEventKomparator> state = new StateMachine<EStateKomparator, EEventKomparator>(EStateKomparator.Postoj);

        /// <summary>
        /// Static, so one carousel is shared by all instances; null makes every step skip its
        /// PutWeight call and run from the scale alone.
        /// </summary>
        internal static Karuzela karuzela = null;
        KaruzelaVisualState karuzelaVS = null;
        public WorkModeKomparator(FormBase form)
            : base(form, Etxt.enumKomparator)
        {
            // The Start transition runs RozpocznijRozbieg, which either begins run-in cycles or
            // fires ZakonczRozbieg itself when run-in does not apply.
            state.AddTransition(
                EStateKomparator.Postoj, EStateKomparator.Rozbieg, EEventKomparator.Start,
                null, RozpocznijRozbieg);
            state.AddTransition(
                EStateKomparator.Rozbieg, EStateKomparator.Rozbieg, EEventKomparator.DodajWazenie,
                null, ZaliczCyklRozbiegu);
            // Leaving run-in creates the record for the first B and requests position 0, so the
            // next weighing is stored as A1.
            state.AddTransition(
                EStateKomparator.Rozbieg, EStateKomparator.ZwazA1, EEventKomparator.ZakonczRozbieg,
                null, RozpocznijKomparacjeOdwaznika);
            state.AddTransition(
                EStateKomparator.ZwazA1, EStateKomparator.ZwazB1, EEventKomparator.DodajWazenie,
                null, ZwazA1);
            state.AddTransition(
                EStateKomparator.ZwazB1, EStateKomparator.ZwazB2, EEventKomparator.DodajWazenie,
                null, ZwazB1);
            // PominB2 is fired from inside ZwazB1 in ABA mode, moving straight to ZwazA2 with no
            // action, so no weighing is spent on B2.
            state.AddTransition(
                EStateKomparator.ZwazB2, EStateKomparator.ZwazA2, EEventKomparator.PominB2,
                null, null);
            state.AddTransition(
                EStateKomparator.ZwazB2, EStateKomparator.ZwazA2, EEventKomparator.DodajWazenie,
                null, ZwazB2);
            // Closing the A2 step returns to ZwazA1 for the next measurement unless ZwazA2 has
            // already fired Zakoncz.
            state.AddTransition(
                EStateKomparator.ZwazA2, EStateKomparator.ZwazA1, EEventKomparator.DodajWazenie,
                null, ZwazA2);
            state.AddTransition(
                EStateKomparator.ZwazA1, EStateKomparator.Podsumowanie, EEventKomparator.Zakoncz,
                null, ZakonczKomparacje);
            // The five running states are combined with | so that one Stop transition covers all
            // of them; CzyPrzerwac fills the slot the other transitions leave null and must return
            // true before Przerwij runs.
            state.AddTransition(
                EStateKomparator.ZwazA1 | EStateKomparator.ZwazB1 | EStateKomparator.ZwazB2 | EStateKomparator.ZwazA2 | EStateKomparator.Rozbieg, EStateKomparator.Postoj, EEventKomparator.Stop,
                CzyPrzerwac, Przerwij);
            // Podsumowanie is left either by Stop, which only releases the locks because results
            // are already saved, or by NextTest for the next B.
            state.AddTransition(
                EStateKomparator.Podsumowanie, EStateKomparator.Postoj, EEventKomparator.Stop,
                null, Finalizuj);
            state.AddTransition(
                EStateKomparator.Podsumowanie, EStateKomparator.ZwazA1, EEventKomparator.NextTest,
                null, RozpocznijKomparacjeOdwaznika);

            
            AddAction(EAction.Start, () => Start());
            // Stop is routed through the state machine, so when idle it finds no matching
            // transition from Postoj.
            AddAction(EAction.Stop, () => state.HandleEvent(EEventKomparator.Stop));
            AddAction(EAction.ShowKaruzelaControlPanel, () => ShowControlPanel());


            // The carousel view is built once here, and GetExtraControls hands out this same
            // instance.
            karuzelaVS = new KaruzelaVisualState();
            karuzelaVS.Location = new Point(410, 0);
            karuzelaVS.Size = new Size(230, 250);
            // The handler is attached to a static event and removed again in Dispose.
            EnvironmentManager.NewEnvCircs += EnvironmentManager_NewEnvCircs;
        }

        /// <summary>
        /// Called when the carousel reports a warning. The flags make CzyPrzerwac skip its question
        /// and make Przerwij show the cause; no stop is requested in Podsumowanie because that B's
        /// results are already saved.
        /// </summary>
        private void karuzela_WarningActive(object sender, EventArgs e)
        {
            KaruzelaWarningEventArgs kwargs = e as KaruzelaWarningEventArgs;
            if (kwargs != null) {
                if (kwargs.DoorsOpen)
                    DoorsOpen = true;
                if (kwargs.SaftyButtonPressed)
                    SafetyButtonPressed = true;

                if (state.State != EStateKomparator.Podsumowanie)
                    state.HandleEvent(EEventKomparator.Stop);
            }
        }

        /// <summary>
        /// Widens the temperature and humidity range of the current B with each reading, but only
        /// during the weighing states, because weightTests is allocated and seeded only once a
        /// comparison is past run-in.
        /// </summary>
        private void EnvironmentManager_NewEnvCircs(object sender, EnvCircsEventArgs arg)
        {
            if (state.State != EStateKomparator.Podsumowanie
                && state.State != EStateKomparator.Postoj
                && state.State != EStateKomparator.Rozbieg) {
                // The NaN checks let a NaN seed from RozpocznijKomparacjeOdwaznika be replaced by
                // the first real reading.
                if (float.IsNaN(weightTests[actualTest].tempMin) || arg.envCircs.THBSTemperature2 < weightTests[actualTest].tempMin)
                    weightTests[actualTest].tempMin = arg.envCircs.THBSTemperature2;
                if (float.IsNaN(weightTests[actualTest].tempMax) || arg.envCircs.THBSTemperature2 > weightTests[actualTest].tempMax)
                    weightTests[actualTest].tempMax = arg.envCircs.THBSTemperature2;

                if (float.IsNaN(weightTests[actualTest].humidityMin) || arg.envCircs.THBSHumidity < weightTests[actualTest].humidityMin)
                    weightTests[actualTest].humidityMin = arg.envCircs.THBSHumidity;
                if (float.IsNaN(weightTests[actualTest].humidityMax) || arg.envCircs.THBSHumidity > weightTests[actualTest].humidityMax)
                    weightTests[actualTest].humidityMax = arg.envCircs.THBSHumidity;
            }
        }

        /// <summary>
        /// The handler is removed before disposing, so the static EnvironmentManager event no
        /// longer calls into a disposed instance or keeps it reachable.
        /// </summary>
        public override void Dispose()
        {
            EnvironmentManager.NewEnvCircs -= EnvironmentManager_NewEnvCircs;
            karuzelaVS.Dispose();
            base.Dispose();
        }

        public override bool InProcess
        {
            get { return state.State != EStateKomparator.Postoj; }
        }

        public override bool SubModInProcess(int smIdx)
        {
            return InProcess;
        }

        public override EBargrafType BargrafType
        {
            get { return EBargrafType.ProgressBar; }
        }


        /// <summary>
        /// With a carousel, weighings are taken automatically on the first stable reading, so the
        /// state machine can advance without an operator.
        /// </summary>
        protected override ETrybZapisu TrybZapisu
        {
            get 
            {
                if (karuzela != null)
                    return ETrybZapisu.AutomatPierwszyStabilny;
                else
                    return base.TrybZapisu;
            }
        }

        public override EAction GetAction(EActionSource source)
        {
            return base.GetAction(source);
        }

        public override StdCatalog PrepareLocalParameters()
        {
            return Parameters.CreateParametersKomparator();
        }

        /// <summary>
        /// Every accepted weighing becomes a DodajWazenie event; which step records it depends only
        /// on the current state.
        /// </summary>
        protected override void OnNewWeight(bool print)
        {
            state.HandleEvent(EEventKomparator.DodajWazenie);
        }

        /// <summary>
        /// While a comparison runs with a carousel, a failed CheckStatus returns early and leaves
        /// the base preparation of the new weighing undone.
        /// </summary>
        protected override void PrepareNewWeight(WazenieRecord wazenie)
        {
            if (state.State != EStateKomparator.Postoj
                && karuzela!=null && !karuzela.CheckStatus())
                return;
            base.PrepareNewWeight(wazenie);
        }

        protected override void CalculateMeas(ref Meas meas)
        {
        }

        /// <summary>
        /// Fills text panel 1 with a state-dependent prompt, and panels 0 and 2 from configured
        /// patterns. In a weighing state it names the step, for example " B2-1" in ZwazB1 with
        /// actualTest 1, and shows progress as P 3/5 when aktualnyPomiar is 2 of 5.
        /// </summary>
        protected override void UpdateTextData()
        {
            StringBuilder str = new StringBuilder(256);
            switch (state.State)
            {
                case EStateKomparator.Podsumowanie:
                    str.Append("\r\n");
                    break;
                case EStateKomparator.Postoj:
                    str.Append(Txt.Get(Etxt.msgRozpocznijKontrole));
                    str.Append("\r\n");
                    break;
                case EStateKomparator.Rozbieg:
                    str.Append(Txt.Get(Etxt.msgAnalizaPomiarow));
                    str.Append("\r\n");
                    break;
                default:
                    str.Append(Txt.Get(Etxt.uniwPostaw));
                    // ZwazA2 falls into the default branch, so A labels stay "A1" whichever B is
                    // being tested.
                    switch (state.State)
                    {
                        case EStateKomparator.ZwazA1:
                            str.Append(" A1-1");
                            break;
                        case EStateKomparator.ZwazB1:
                            str.Append(" B" + (actualTest + 1) + "-1");
                            break;
                        case EStateKomparator.ZwazB2:
                            str.Append(" B" + (actualTest + 1) + "-2");
                            break;
                        default:
                            str.Append(" A1-2");
                            break;
                    }
                    str.Append("\r\n");
                    if (karuzela != null) {
                        str.Append(String.Format("B{0} ", actualTest + 1));
                    }
                    str.Append(String.Format("P {0}/{1}\r\n", weightTests[actualTest].aktualnyPomiar + 1, weightTests[actualTest].pomiary.Length));
                    AddVariablesToStringBuilder(str);

                    break;
            }
            // The configured pattern for panel 1 is appended after the state text in every state.
            str.Append(Var.Format(Config.Display.WzorzecWyswietlaniaKomparator[1]));
            form.UpdateTextDataSides(str.ToString(), 1);
            form.UpdateTextDataSides(Var.Format(Config.Display.WzorzecWyswietlaniaKomparator[0]), 0);
            form.UpdateTextDataSides(Var.Format(Config.Display.WzorzecWyswietlaniaKomparator[2]), 2);
            FormBase.Instance.RefreshLabels();
        }

        /// <summary>
        /// Drives the progress bar and the carousel view. Total steps = weights × LiczbaPomiarow ×
        /// 3 (ABA) or 4 (2A2B), and the current step = position in the cycle - 1 + aktualnyPomiar ×
        /// steps + actualTest × LiczbaPomiarow × steps.
        /// </summary>
        protected override void PrepareBargrafData(out BargrafData data)
        {
            if (state.State == EStateKomparator.Postoj
                || state.State == EStateKomparator.Rozbieg)
            {
                PrepareBargrafData(0, 0, out data);
                data.min = Double.NaN;
                data.max = Double.NaN;
                data.zero = 0;
                karuzelaVS.Clear();
                return;
            }

            // Example: 2A2B with 2 weights and 5 measurements gives a total of 40; ZwazB2 of the
            // second weight at aktualnyPomiar 2 gives 2 + 8 + 20 = 30, shown as 30/40.
            int etapyNaOdwaznik = (Config.Komparator.Metoda == EKomparatorMetoda.ABA ? 3 : 4);
            double cykli = liczbaOdważnikow * Config.Komparator.LiczbaPomiarow * etapyNaOdwaznik;
            int cycleEtap = 0;

            switch (state.State)
            {
                case EStateKomparator.ZwazA1: cycleEtap = 1; break;
                case EStateKomparator.ZwazB1: cycleEtap = 2; break;
                case EStateKomparator.ZwazB2: cycleEtap = 3; break;
                // Both ZwazA2 and Podsumowanie take the last position, which is 3 in ABA because
                // B2 is skipped.
                default: cycleEtap = etapyNaOdwaznik; break;
            }
            double cycl = cycleEtap - 1;

            if (weightTests[actualTest].aktualnyPomiar > 0)
                cycl += weightTests[actualTest].aktualnyPomiar * etapyNaOdwaznik;
            if (actualTest > 0)
                cycl += actualTest * Config.Komparator.LiczbaPomiarow * etapyNaOdwaznik;

            PrepareBargrafData(cykli, cycl, out data);

            data.min = Double.NaN;
            data.max = Double.NaN;
            data.zero = 0;
            // In Podsumowanie aktualnyPomiar already equals the count, so ABA with one weight and
            // 5 measurements gives 2 + 15 = 17 against 15. The text is capped to 15/15, but only
            // after the bar data has been prepared.
            if (cycl > cykli)
                cycl = cykli;
            string description = cycl.ToString() + "/" + cykli;

            PokazEtap(cycleEtap, description);
        }

        public override List<Control> GetExtraControls(EventHandler OnClickDelegate)
        {
            List<Control> extraControls = new List<Control>(1);

            extraControls.Add(karuzelaVS);
            karuzelaVS.Click += new EventHandler(OnClickDelegate);

            return extraControls;
        }

        /// <summary>
        /// Chooses the three labels passed to the carousel view for the current step, blanking the
        /// slot that has no real neighbour at the very first step and at the very last A2.
        /// </summary>
        private void PokazEtap(int cycleEtap, string description)
        {
            string tara = "A1";
            string brutto = "A1";
            string netto = "";
            switch (state.State)
            {
                case EStateKomparator.ZwazA1: 
                    tara = "A1";
                    brutto = "A1";
                    netto = "B" + (actualTest + 1);
                    break;
                case EStateKomparator.ZwazB1:
                    tara = "A1";
                    brutto = "B" + (actualTest + 1);
                    netto = Config.Komparator.Metoda == EKomparatorMetoda.ABA ? "A1" : "B" + (actualTest + 1);
                    break;
                case EStateKomparator.ZwazB2:
                    tara = "B" + (actualTest + 1);
                    brutto = "B" + (actualTest + 1);
                    netto = "A1";
                    break;
                default: 
                    tara = "B" + (actualTest + 1);
                    brutto = "A1";
                    netto = "A1";
                    break;
            }

            // First step of the first weight: nothing comes before it, so tara is blank.
            if (actualTest == 0 && weightTests[actualTest].aktualnyPomiar == 0 && cycleEtap == 1)
                tara = "";
            if (actualTest == liczbaOdważnikow-1 && weightTests[actualTest].aktualnyPomiar == Config.Komparator.LiczbaPomiarow-1
                && state.State == EStateKomparator.ZwazA2)
                netto = "";

            // After the last weight the view is cleared instead of showing a next step.
            if (actualTest == liczbaOdważnikow - 1 && state.State == EStateKomparator.Podsumowanie) {
                karuzelaVS.Clear();
                return;
            }

            karuzelaVS.PokazEtap(tara, brutto, netto, description);
        }

        /// <summary>
        /// Only offered while idle and with a carousel. Status polling is stopped after the modal
        /// panel closes.
        /// </summary>
        private void ShowControlPanel()
        {
            if (InProcess)
                return;
            if (karuzela == null)
                return;
            
            FormKaruzelaPanel fkp = new FormKaruzelaPanel(karuzela, Etxt.enumActionShowKaruzelaControlPanel);
            fkp.ShowDialog();
            karuzela.StopAskingAboutStatus();
            fkp.Dispose();
        }

        /// <summary>
        /// Resets the last run-in mass so that the first run-in weighing cannot end the run-in. A
        /// negative DzialkiRozbiegu or no carousel skips run-in at once.
        /// </summary>
        private void RozpocznijRozbieg()
        {
            OstatniaMasaWRozbieguNetCal = Double.NaN;
            if (karuzela != null && Config.Komparator.DzialkiRozbiegu >= 0) {//rozbieg ma dwa etapy - etap mierzenia dzialki i właściwy rozbieg
                karuzela.PutWeight(0);
            } else
                state.HandleEvent(EEventKomparator.ZakonczRozbieg);
        }

        double OstatniaMasaWRozbieguNetCal = Double.NaN;
        /// <summary>
        /// Ends run-in once two consecutive NetCal readings differ by no more than DzialkiRozbiegu
        /// scale divisions; otherwise it asks for position 0 again.
        /// </summary>
        private void ZaliczCyklRozbiegu()
        {
            if (OstatniaMasaWRozbieguNetCal != Double.NaN) {
                // On the first cycle the stored mass is NaN, so this difference is NaN, the
                // comparison below is false, and another cycle is requested.
                double dzialkaWRozbiegu = Math.Abs((double)G.Pomiar.Mass.NetCal - OstatniaMasaWRozbieguNetCal);
                double dzialkaWagi = MassDisplay.ActivePlatformGlobal.Div1Double * Config.Komparator.DzialkiRozbiegu;
                // The -1e-10 margin accepts differences equal to the tolerance despite rounding.
                // Example: Div1Double 0.001 and 2 divisions give 0.002, so readings 10.0000 then
                // 10.0015 (difference 0.0015) end the run-in.
                if (dzialkaWagi - dzialkaWRozbiegu > -1e-10)
                    state.HandleEvent(EEventKomparator.ZakonczRozbieg);
                else if (karuzela != null) { //odejmij tare i poloz kolejny odwaznik 
                    karuzela.PutWeight(0);
                }
            } else if (karuzela != null) { //odejmij tare i poloz kolejny odwaznik 
                karuzela.PutWeight(0); 
            } 
            // Stored after the check, so each cycle compares against the reading before it.
            OstatniaMasaWRozbieguNetCal = (double)G.Pomiar.Mass.NetCal;
        }

        /// <summary>
        /// Refuses while running, without permission, or when the carousel cannot be reached or
        /// reports a non-zero status. The warning handler is attached only after initialization
        /// succeeds, so a cancelled dialog leaves no subscription behind.
        /// </summary>
        private void Start()
        {
            if (InProcess)
                return;

            if (!CzyMoznaRozpoczacKomparacje())
                return;

            if (karuzela != null) {
                int karuzelaStatus;
                if (!karuzela.RemoveAlert(out karuzelaStatus)) {
                    Pue7MessageBox.Show(Txt.Get(Etxt.msgBrakPolaczenia));
                    return;
                }
                // Status -2 and -3 get the same explanations that Przerwij shows for the
                // safety-button and door flags; any other non-zero status returns silently.
                if (karuzelaStatus == -2 || karuzelaStatus == -3) {
                    StringBuilder str = new StringBuilder(512);
                    str.Append("\r\n");
                    if (karuzelaStatus == -2) {
                        str.Append(Txt.Get(Etxt.msgWylacznikAwaryjnyAktywny));
                        str.Append("\r\n\r\n");
                        str.Append(Txt.Get(Etxt.msgDeaktywujPrzyciskIRozpocznij));
                    }
                    if (karuzelaStatus == -3) {
                        str.Append(Txt.Get(Etxt.msgDrzwiOtwarte));
                        str.Append("\r\n\r\n");
                        str.Append(Txt.Get(Etxt.msgZamknijDrzwiIRozpocznij));
                    }
                    Pue7MessageBox.Show(str.ToString());
                }
                if (karuzelaStatus != 0)
                    return;
            }

            if (!InicjalizujKomparacje()) {
                return;
            }
            if (karuzela != null) {
                karuzela.WarningActive += new EventHandler(karuzela_WarningActive);
            }
            state.HandleEvent(EEventKomparator.Start);
        }

        /// <summary>
        /// Locks taring and platform switching, sizes the run and collects numbers. Any cancelled
        /// dialog calls Finalizuj to release the locks, and returns false so Start never fires the
        /// Start event.
        /// </summary>
        private bool InicjalizujKomparacje()
        {
            PermitTarringZeroing = false;
            MassDisplay.AllowGlobalPlatformChanging = false;
            actualTest = 0;
            referenceNr = String.Empty;
            DoorsOpen = SafetyButtonPressed = false;

            // Clamped to 1..999, so the array is never empty; values of 0 or 1200 give 1 and 999.
            int liczbaPomiarów = Config.Komparator.LiczbaPomiarow;
            if (liczbaPomiarów < 1)
                liczbaPomiarów = 1;
            else if (liczbaPomiarów > MAX_LICZBA_POMIAROW)
                liczbaPomiarów = MAX_LICZBA_POMIAROW;


            if (karuzela != null && Config.Komparator.KaruzelaType == EKaruzelaType.ROUND_FOR_4)
                liczbaOdważnikow = Config.Komparator.LiczbaWzorcowBadanych;
            else
                liczbaOdważnikow = 1;

            if (Config.Komparator.PytajOOdwazniki == ENoYes.Yes) {
                if (FormEdit.EditText(
                    Etxt.uniwNumerZlecenia, ref zlecenieNr, true, 16, false
                    ) != DialogResult.OK) {
                    this.Finalizuj();
                    return (false);
                }
            } else
                zlecenieNr = string.Empty;

            if (Config.Komparator.PytajOOdwazniki == ENoYes.Yes && FormEdit.EditText(
                Etxt.uniwNumerWzorcaOdniesienia, ref referenceNr, true, 16, false
                ) != DialogResult.OK) {
                this.Finalizuj();
                return (false);
            }

            #region weightTests initialization
            // Array elements are filled in place without being constructed, so WeightTest and
            // KomparatorPomiar are value types here. Counters such as aktualnyPomiar and
            // sumaRoznic therefore start at zero for each run.
            weightTests = new WeightTest[liczbaOdważnikow];
            for (int odwaznikIdx = 0; odwaznikIdx < liczbaOdważnikow; odwaznikIdx++) {
                weightTests[odwaznikIdx].pomiary = new KomparatorPomiar[liczbaPomiarów];
                weightTests[odwaznikIdx].testNr = String.Empty;
                weightTests[odwaznikIdx].liczbaWazen = 0;
                // Every slot gets its own clone of G.Wazenie, so each step later fills a separate
                // record that ZapiszKomparacje can store.
                for (int i = 0; i < weightTests[odwaznikIdx].pomiary.Length; i++) {
                    weightTests[odwaznikIdx].pomiary[i].A1 = G.Wazenie.Clone();
                    weightTests[odwaznikIdx].pomiary[i].B1 = G.Wazenie.Clone();
                    weightTests[odwaznikIdx].pomiary[i].B2 = G.Wazenie.Clone();
                    weightTests[odwaznikIdx].pomiary[i].A2 = G.Wazenie.Clone();
                }
                if (Config.Komparator.PytajOOdwazniki == ENoYes.Yes && FormEdit.EditText(
                    Txt.Get(Etxt.uniwNumerWzorcaBadanego) + " " + (odwaznikIdx + 1), ref weightTests[odwaznikIdx].testNr, true, 16, false
                    ) != DialogResult.OK) {
                    this.Finalizuj();
                    return (false);
                }
            }
            #endregion

            if (karuzela != null) {
                // Cancelling here calls Finalizuj to undo the locks set above before reporting
                // failure.
                if (this.ShowDescriptionMessage() != DialogResult.OK) {
                    this.Finalizuj();
                    return (false);
                }
            }

            return (true);
        }

        #region Potwierdzenie komparacji
        /// <summary>
        /// Shows method, cycle count and number of B weights, and returns the operator's OK or
        /// Cancel. It is only called when a carousel is present, which matches the ROUND_FOR_4
        /// count it prints.
        /// </summary>
        private DialogResult ShowDescriptionMessage()
        {
            StringBuilder str = new System.Text.StringBuilder(1024);

            str.Append(Txt.Get(Etxt.paramKomparatorMetoda));
            str.Append(": ");
            str.Append(Pue7Util.GetEnumNameText(Config.Komparator.Metoda));
            str.Append('\n');
            str.Append(Txt.Get(Etxt.uniwLiczbaCykli));
            str.Append(": ");
            str.Append(Config.Komparator.LiczbaPomiarow);
            str.Append('\n');
            str.Append(Txt.Get(Etxt.uniwLiczbaTestowanychOdwaznikow));
            str.Append(": ");
            // Shows the configured LiczbaPomiarow as it is, before the 1..999 clamp applied in
            // InicjalizujKomparacje.
            str.Append(Config.Komparator.KaruzelaType == EKaruzelaType.ROUND_FOR_4 ? Config.Komparator.LiczbaWzorcowBadanych : 1);

            str.Append("\n\n\n");
            str.Append(Txt.Get(Etxt.uniwRozpoczacKontrole));

            Pue7MessageBox dlg = Pue7MessageBox.Create("", str.ToString(), MessageBoxButtons.OKCancel,0);
            DialogResult result = dlg.ShowDialog();
            dlg.Dispose();

            return result;
        }
        #endregion

        #region Metody komparacji

        /// <summary>
        /// When E2rEnabled differs from its default, a logged-in operator and a selected product
        /// are also required; Oper permission is always required.
        /// </summary>
        private bool CzyMoznaRozpoczacKomparacje()
        {
            if (Config.Pc.E2rEnabled != default(ENoYes))
            {
                if (G.Oper == null)
                {
                    Pue7MessageBox.ShowSingle(Etxt.msgOperatorNiezalogowany,3000);
                    return false;
                }

                if (G.Towar == null)
                {
                    Pue7MessageBox.ShowSingle(Etxt.msgNieWybranoTowaru,3000);
                    return false;
                }
            }

            if (!G.CheckPermission(EPermission.Oper))
            {
                Pue7MessageBox.ShowSingle(Etxt.msgBrakUprawnien,3000);
                return false;
            }
            return true;
        }


        /// <summary>
        /// Runs at the start of each B. It publishes the new record in G.RaportKomparatora, which
        /// Przerwij later checks to decide whether there is anything to save, seeds the environment
        /// range from the last reading, and requests position 0 for A1.
        /// </summary>
        private void RozpocznijKomparacjeOdwaznika()
        {
            kontrola = new KomparatorKontrola();
            kontrola.cycles = Config.Komparator.LiczbaPomiarow;
            kontrola.idOper = G.Wazenie.idOper;
            kontrola.metoda = Config.Komparator.Metoda;
            kontrola.nrWzorca.Text = referenceNr;
            kontrola.nrBadany.Text = weightTests[actualTest].testNr;
            kontrola.nrZlecenia.Text = zlecenieNr;
            kontrola.TimeStart = DateTime.Now;
            G.RaportKomparatora = kontrola;
            float temp = EnvironmentManager.Instance.lastEnvCircs.THBSTemperature2;
            float humidity = EnvironmentManager.Instance.lastEnvCircs.THBSHumidity;
            weightTests[actualTest].tempMin = temp;
            weightTests[actualTest].tempMax = temp;
            weightTests[actualTest].humidityMin = humidity;
            weightTests[actualTest].humidityMax = humidity;
            if (karuzela != null) {
                karuzela.PutWeight(0);
            }
        }

        /// <summary>
        /// Stores the A1 reading and counts it in liczbaWazen, which ZapiszKomparacje uses to
        /// decide how many records to save, then requests the current B's position.
        /// </summary>
        private void ZwazA1()
        {
            weightTests[actualTest].pomiary[weightTests[actualTest].aktualnyPomiar].A1.Meas = G.Pomiar;
            weightTests[actualTest].pomiary[weightTests[actualTest].aktualnyPomiar].A1.time = DateTime.Now;
            weightTests[actualTest].liczbaWazen++;
            if (karuzela != null) {
                karuzela.PutWeight(actualTest + 1);
            }
        }

        private void ZwazB1()
        {
            weightTests[actualTest].pomiary[weightTests[actualTest].aktualnyPomiar].B1.Meas = G.Pomiar;
            weightTests[actualTest].pomiary[weightTests[actualTest].aktualnyPomiar].B1.time = DateTime.Now;
            // B1 is also copied into B2, so in ABA, where B2 is never weighed, r below becomes B1
            // - (A1 + A2) / 2.
            weightTests[actualTest].pomiary[weightTests[actualTest].aktualnyPomiar].B2.Meas = G.Pomiar;
            weightTests[actualTest].liczbaWazen++;
            
            // In ABA, position 0 is requested here because the next weighing is A2; in 2A2B the
            // same B is requested again for B2.
            if (Config.Komparator.Metoda == EKomparatorMetoda.ABA) { //w trybie ABA pomijam krok B2
                if (karuzela != null) {
                    karuzela.PutWeight(0);
                }
                state.HandleEvent(EEventKomparator.PominB2);
            } else
            //w trybie 2A2B kolejne wazenie to B2
            if (karuzela != null) {
                karuzela.PutWeight(actualTest + 1);
            }
        }

        /// <summary>
        /// Stores the second B reading, 2A2B only, and requests position 0 for A2.
        /// </summary>
        private void ZwazB2()
        {
            weightTests[actualTest].pomiary[weightTests[actualTest].aktualnyPomiar].B2.Meas = G.Pomiar;
            weightTests[actualTest].pomiary[weightTests[actualTest].aktualnyPomiar].B2.time = DateTime.Now;
            weightTests[actualTest].liczbaWazen++;
            if (karuzela != null) {
                karuzela.PutWeight(0);
            }
        }

        /// <summary>
        /// Closes one measurement with r = (B1 + B2) / 2 - (A1 + A2) / 2. Example: A1 100.0002, B1
        /// 100.0010, B2 100.0012, A2 100.0004 gives 100.0011 - 100.0003 = 0.0008.
        /// </summary>
        private void ZwazA2()
        {
            KomparatorPomiar incAktPomiar = weightTests[actualTest].pomiary[weightTests[actualTest].aktualnyPomiar];
            incAktPomiar.A2.Meas = G.Pomiar;
            incAktPomiar.A2.time = DateTime.Now;
            incAktPomiar.r = (incAktPomiar.B1.Mass.NetCal.Value + incAktPomiar.B2.Mass.NetCal.Value) / 2
                - (incAktPomiar.A1.Mass.NetCal.Value + incAktPomiar.A2.Mass.NetCal.Value) / 2;

            // The element was copied into a local, so this write-back is what stores r in the
            // array.
            weightTests[actualTest].pomiary[weightTests[actualTest].aktualnyPomiar] = incAktPomiar;

            weightTests[actualTest].aktualnyPomiar++;
            weightTests[actualTest].liczbaWazen++;
            weightTests[actualTest].sumaRoznic += incAktPomiar.r;
            // Running mean over the measurements so far; aktualnyPomiar was incremented just
            // above, so it is at least 1 here.
            weightTests[actualTest].sredniaRoznica = weightTests[actualTest].sumaRoznic / weightTests[actualTest].aktualnyPomiar;

            // Sample standard deviation with n - 1, so it needs two measurements and stays 0 after
            // the first. Example: r 0.8, 1.0, 1.2 give mean 1.0, squares summing to 0.08, 0.08 / 2
            // = 0.04, and S = 0.2.
            if (weightTests[actualTest].aktualnyPomiar > 1) {
                double odchylenie = 0;
                for (int i = 0; i < weightTests[actualTest].aktualnyPomiar; i++) {
                    double rozn = weightTests[actualTest].sredniaRoznica - weightTests[actualTest].pomiary[i].r;
                    rozn *= rozn;
                    odchylenie += rozn;
                }
                odchylenie /= weightTests[actualTest].aktualnyPomiar - 1;
                weightTests[actualTest].odchStand = Math.Sqrt(odchylenie);
            }

            // After the last measurement Zakoncz is fired and no position is requested, since the
            // next weighing would begin a new cycle.
            if (weightTests[actualTest].aktualnyPomiar >= weightTests[actualTest].pomiary.Length) {
                state.HandleEvent(EEventKomparator.Zakoncz);
                return;
            }
            if (karuzela != null) {
                karuzela.PutWeight(0);
            }
        }

        /// <summary>
        /// Saves first, then posts the summary with BeginInvoke so it runs later on the UI thread,
        /// after the current transition has finished, and can then fire NextTest or Stop from
        /// Podsumowanie.
        /// </summary>
        private void ZakonczKomparacje()
        {
            ZapiszKomparacje(false);
            form.BeginInvoke(new InvokeDelegate(WyswietlPodsumowanie));
        }

        /// <summary>
        /// Writes the record for the current B, then the weighings in the order they were taken, as
        /// many as liczbaWazen counted, so an interrupted run keeps only completed steps. broked
        /// selects the Przerwany status.
        /// </summary>
        private void ZapiszKomparacje(bool broked)
        {
            kontrola.odchStand = weightTests[actualTest].odchStand;
            kontrola.sredniaRoznica = weightTests[actualTest].sredniaRoznica;
            kontrola.TimeStop = DateTime.Now;
            kontrola.status = broked ? EStatusKomparacji.Przerwany : EStatusKomparacji.Zakonczony;
            kontrola.tempMin = weightTests[actualTest].tempMin;
            kontrola.tempMax = weightTests[actualTest].tempMax;
            kontrola.humidityMin = weightTests[actualTest].humidityMin;
            kontrola.humidityMax = weightTests[actualTest].humidityMax;
            // Taken before any weighing is added, so it points at the first weighing stored below.
            kontrola.idPierwszegoWazenia = G.dbWazenia.GetNextId();
            G.dbKomparacje.Add(kontrola);

            WazenieRecord wazenie;
            for (int i = 0; i < weightTests[actualTest].pomiary.Length; i++) {
                bool przerwano = false;
                for (int j = 0; j < 4; j++) {
                    switch (j) {
                        case 0: wazenie = weightTests[actualTest].pomiary[i].A1; break;
                        case 1: wazenie = weightTests[actualTest].pomiary[i].B1; break;
                        case 2: wazenie = weightTests[actualTest].pomiary[i].B2; break;
                        default: wazenie = weightTests[actualTest].pomiary[i].A2; break;
                    }

                    // Zero-based position of this step in the sequence. ABA i = 1 gives A1 3, B1
                    // 4, and A2 6 - 1 = 5, matching A1 B1 A2 A1 B1 A2; 2A2B i = 1 gives 4, 5, 6
                    // and 7.
                    int liczbaRzeczywistychWazen = j + i * (kontrola.metoda == EKomparatorMetoda.ABA ? 3 : 4);
                    if (j == 3 && kontrola.metoda == EKomparatorMetoda.ABA)
                        liczbaRzeczywistychWazen--;

                    // Example: ABA interrupted with liczbaWazen 5 stores positions 0 to 4 and
                    // stops at A2 of i = 1, since 5 > 5 is false.
                    if (weightTests[actualTest].liczbaWazen > liczbaRzeczywistychWazen) {
                        wazenie.idKontrolaKomp = kontrola.id;
                        G.dbWazenia.Add(wazenie);
                        ZENDELIO.Statistics.Z.Add(wazenie.Mass.NetCal.Value, wazenie.Mass.BruttoCal, wazenie.Mass.NetCal.Unit);
                    } else {
                        przerwano = true;
                        break;
                    }
                    // Skips B2 in ABA; it holds a copy of B1 and was never weighed.
                    if (j == 1 && kontrola.metoda == EKomparatorMetoda.ABA) //krok pominiety dla ABA
                        j++;
                }
                if (przerwano) {
                    break;
                }
            }
            // Flushed once after the loop, so the records from one call are written together.
            G.dbWazenia.Flush();
        }

        private delegate void InvokeDelegate();

        /// <summary>
        /// Builds N, DX and S. Without a carousel, each OK prints the report and shows the dialog
        /// again until Cancel. With a carousel the report prints once and one OK ends the loop.
        /// Then it moves to the next B or sends Stop.
        /// </summary>
        private void WyswietlPodsumowanie()
        {
            StringBuilder str = new StringBuilder(256);
            str.Append("N=");
            str.Append(weightTests[actualTest].aktualnyPomiar);
            str.Append("\r\n");
            AddVariablesToStringBuilder(str);
            str.Append("\r\n");
            if (karuzela == null)
                str.Append(Txt.Get(Etxt.msgCzyWydrukowacRaport));
            string report = PrzygotujWydruk();
            if (karuzela != null)
                Printer.Print(report, 0);
            Pue7MessageBox dlg = Pue7MessageBox.Create("",str.ToString(), karuzela != null ? MessageBoxButtons.OK : MessageBoxButtons.OKCancel, karuzela != null ? 3000 : 0);
            while (dlg.ShowDialog() == DialogResult.OK)
            {
                if (karuzela != null)
                    break;
                Printer.Print(report, 0);
            }
            dlg.Dispose();
            // actualTest is advanced before NextTest so that RozpocznijKomparacjeOdwaznika picks
            // up the next testNr.
            if (actualTest < liczbaOdważnikow - 1) {
                actualTest++;
                state.HandleEvent(EEventKomparator.NextTest);
            } else
                state.HandleEvent(EEventKomparator.Stop);
        }

        /// <summary>
        /// Shared by the live display and the summary; both values are 0 until the first A2 step
        /// and S stays 0 until the second.
        /// </summary>
        private void AddVariablesToStringBuilder(StringBuilder str)
        {
            str.Append("DX=");
            str.Append(weightTests[actualTest].sredniaRoznica.ToString("0.############"));
            str.Append("\r\n");
            str.Append("S=");
            str.Append(weightTests[actualTest].odchStand.ToString("0.############"));
            str.Append("\r\n");
        }

        /// <summary>
        /// Stops without asking when a carousel warning caused the stop; otherwise the operator
        /// must confirm with OK.
        /// </summary>
        private bool CzyPrzerwac()
        {
            if (SafetyButtonPressed || DoorsOpen)
                return true;
            return Pue7MessageBox.Show(Etxt.askCzyPrzerwacKontrole, MessageBoxButtons.OKCancel) == DialogResult.OK;
        }
        /// <summary>
        /// Shows the warning cause or stops the carousel at position 0, saves partial results only
        /// once a record exists (not during run-in), then releases the locks.
        /// </summary>
        private void Przerwij()
        {

            if (SafetyButtonPressed || DoorsOpen) {
                StringBuilder str = new StringBuilder(512);
                str.Append("\r\n");
                if (SafetyButtonPressed) {
                    str.Append(Txt.Get(Etxt.msgWylacznikAwaryjnyAktywny));
                    str.Append("\r\n\r\n");
                    str.Append(Txt.Get(Etxt.msgDeaktywujPrzyciskIRozpocznij));
                }

                if (DoorsOpen) {
                    str.Append(Txt.Get(Etxt.msgDrzwiOtwarte));
                    str.Append("\r\n\r\n");
                    str.Append(Txt.Get(Etxt.msgZamknijDrzwiIRozpocznij));
                }

                Pue7MessageBox.Show(str.ToString());
            } else if (karuzela != null) {
                karuzela.Stop();
                karuzela.PutWeight(0);
            }
            if (G.RaportKomparatora != null)
                ZapiszKomparacje(true);
            Finalizuj();
        }

        /// <summary>
        /// Undoes the locks from InicjalizujKomparacje and drops the published record. A newly
        /// created delegate for the same instance and method compares equal, so it removes the
        /// handler added in Start.
        /// </summary>
        private void Finalizuj()
        {
            PermitTarringZeroing = true;
            MassDisplay.AllowGlobalPlatformChanging = true;
            G.RaportKomparatora = null;
            if (karuzela != null) {
                karuzela.WarningActive -= new EventHandler(karuzela_WarningActive);
            }
        }

        #endregion

        /// <summary>
        /// Produces the printed report text from the current record using the first configured
        /// printer.
        /// </summary>
        private String PrzygotujWydruk()
        {
            return kontrola.PerformPrint(false, Config.Printer[0]);
        }
    }
}
